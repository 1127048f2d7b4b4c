// Does the hosting portal's part and no more: registers the catalog stand-in and a settings service,
// and renders the Header module for the module config given on GET /?moduleConfig=.
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalModules.Header;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPluginCatalog, EmptyPluginCatalog>();
builder.Services.AddSingleton<IPortalSettingService, ConfigPortalSettingService>();
var app = builder.Build();
app.MapControllers();
app.Run();

public class PortalController : Controller
{
    [HttpGet("/")]
    public IActionResult Index(string moduleConfig) =>
        ViewComponent(typeof(HeaderViewComponent), new { moduleConfig });
}

class ConfigPortalSettingService(IConfiguration configuration) : IPortalSettingService
{
    public Task<PortalSetting> GetPortalSetting() =>
        Task.FromResult(configuration.GetSection("PortalSetting").Get<PortalSetting>()!);
}
