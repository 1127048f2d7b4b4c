/*
 * Holds the shared module view data plus the portal settings that the header view renders.
 */
using GALREVAN.PortalModules.Base.AttributeExtensions;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalModules.Base.Enum;

namespace GALREVAN.PortalModules.Header
{
    public class HeaderViewModel : ModuleViewModel
    {
        /// <summary>
        /// Stays null until the header component assigns it after mapping.
        /// </summary>
        public PortalSetting? PortalSetting { get; set; }


        public HeaderViewModel()
        {
        }
    }
}
