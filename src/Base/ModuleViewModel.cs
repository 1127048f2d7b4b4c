/*
 * The module data that every portal module reads from its config.
 */
namespace GALREVAN.PortalModules.Base.Models
{
    public class ModuleViewModel
    {
        public string? Title { get; set; }
        public string? ViewName { get; set; }
    }
}

namespace GALREVAN.PortalModules.Base.AttributeExtensions { }

namespace GALREVAN.PortalModules.Base.Enum { }
