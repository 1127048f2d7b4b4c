/*
 * Renders a portal page header as a view component: the module config string is turned into a
 * module model by the base class, mapped to a header model, given the portal settings, and passed
 * to either the module's chosen Razor view or the default header view.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using GALREVAN.Framework.Common;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Header
{
    public class HeaderViewComponent : BaseModuleComponent
    {
        public HeaderViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
            : base(serviceProvider, pluginCatalog, portalSettingService)
        {
        }

        public async override Task<IViewComponentResult> InvokeAsync(string moduleConfig)
        {
            var moduleViewModel = await Process(moduleConfig);
            var viewModel = AutoMapperUtils.AutoMap<ModuleViewModel, HeaderViewModel>(moduleViewModel);

            // Get portal setting
            var portalSetting = await this.GetPortalSetting();
            // Set after mapping, so the view gets the site-wide settings next to the module's own
            // data.
            viewModel.PortalSetting = portalSetting;

            //Lay duong dan view
            var viewPath = this.GetViewPath(viewModel, "Header", "~/Views/PortalModules/Header/HeaderDefault.cshtml");
            //// kiem tra view path
            if (!string.IsNullOrEmpty(viewPath))
            {
                return View(viewPath, viewModel);
            }
            // Used when no view path comes back (null or empty), giving the same default path that
            // was passed to GetViewPath.
            return View("~/Views/PortalModules/Header/HeaderDefault.cshtml", viewModel);
        }
    }
}
