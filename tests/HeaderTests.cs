// Renders the Header module through the example host, as the portal invokes it.
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

/// <summary>
/// The class fixture builds one host for all tests in this class, so each test only creates a
/// client.
/// </summary>
public class HeaderTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// Escaping keeps the JSON's quotes and braces intact in the query string that Index binds to
    /// moduleConfig.
    /// </summary>
    private Task<string> Render(string moduleConfig) =>
        factory.CreateClient().GetStringAsync("/?moduleConfig=" + Uri.EscapeDataString(moduleConfig));

    [Fact]
    public async Task ChosenViewShowsPortalNameAndTitle()
    {
        var html = await Render("""{"Title":"News","ViewName":"HeaderDefault.cshtml"}""");
        Assert.Contains("Example Portal", html);
        Assert.Contains("<h1>News</h1>", html);
    }

    [Fact]
    public async Task EmptyViewNameFallsBackToDefaultView()
    {
        // An empty ViewName makes GetViewPath pick the module's default view.
        var html = await Render("""{"Title":"Sport","ViewName":""}""");
        Assert.Contains("<h1>Sport</h1>", html);
    }

    /// <summary>
    /// Selection is by component name, which is the class name without its ViewComponent suffix.
    /// </summary>
    [Fact]
    public void NameHeaderSelectsOneComponent() =>
        Assert.NotNull(factory.Services.GetRequiredService<IViewComponentSelector>().SelectComponent("Header"));
}
