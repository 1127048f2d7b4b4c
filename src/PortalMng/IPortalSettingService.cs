/*
 * Gives the portal settings; the hosting portal implements it.
 */
namespace GALREVAN.PortalMng.Business
{
    public interface IPortalSettingService
    {
        Task<PortalSetting> GetPortalSetting();
    }
}
