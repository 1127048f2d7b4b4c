/*
 * The site-wide settings of the portal.
 */
namespace GALREVAN.PortalMng.Business
{
    public class PortalSetting
    {
        public string? PortalName { get; set; }
    }
}
