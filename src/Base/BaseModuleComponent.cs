/*
 * Base of the portal's module view components: reads the module config into a module model, fetches
 * the portal settings and resolves the module's view path.
 */
using System.Text.Json;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        private readonly IPortalSettingService _portalSettingService;

        /// <summary>
        /// Only the settings service is kept, and GetPortalSetting delegates to it on each call.
        /// </summary>
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
        {
            _portalSettingService = portalSettingService;
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleConfig);

        /// <summary>
        /// Deserializes with default System.Text.Json options, so property names must match case
        /// exactly; malformed JSON throws JsonException, and the literal null yields a null model.
        /// </summary>
        protected Task<ModuleViewModel> Process(string moduleConfig)
        {
            return Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleConfig)!);
        }

        protected Task<PortalSetting> GetPortalSetting()
        {
            return _portalSettingService.GetPortalSetting();
        }

        protected string GetViewPath(ModuleViewModel model, string moduleName, string defaultView)
        {
            // Both null and an empty string select defaultView, which the tests' empty-string case
            // relies on.
            var view = string.IsNullOrEmpty(model.ViewName) ? defaultView : model.ViewName;
            // Path.GetFileName drops any directory part, so ViewName "x/Alt.cshtml" with
            // moduleName Header gives ~/Views/PortalModules/Header/Alt.cshtml.
            return $"~/Views/PortalModules/{moduleName}/{Path.GetFileName(view)}";
        }
    }
}
