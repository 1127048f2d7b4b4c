/*
 * Builds the header's view model on each invocation: it processes the module configuration into
 * the base model, copies that into the header model, attaches the portal settings and renders the
 * resolved header view with it.
 */
using GALREVAN.PortalModules.Base.Models;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.Framework.Common;
using Weikio.PluginFramework.Abstractions;
using GALREVAN.PortalModules.Header;
using GALREVAN.PortalMng.Business;

namespace GALREVAN.PortalModules.Header.Components
{
    [ViewComponent(Name = "ComponentsHeader")]
    public class HeaderViewComponent : BaseModuleComponent
    {
        public HeaderViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService) :
            base(serviceProvider, pluginCatalog, portalSettingService)
        {
        }
        public override async Task<IViewComponentResult> InvokeAsync(string moduleConfig)
        {
            var vm = await Process(moduleConfig);

            // Mapping has to come before the settings are assigned, because the base model has no
            // slot to carry them.
            var viewModel = AutoMapperUtils.AutoMap<ModuleViewModel, HeaderViewModel>(vm);

            var portalSetting = await GetPortalSetting();

            viewModel.PortalSetting = portalSetting;

            var viewPath = GetViewPath(viewModel, "Header", "HeaderDefault.cshtml");

            return View(viewPath, viewModel);
        }
    }
}
