// Stand-in for the plug-in framework's abstractions package, which NuGet does not serve here:
// the catalog type the module's constructors take, and one catalog for a host to register.
namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog { }

    public class EmptyPluginCatalog : IPluginCatalog { }
}
