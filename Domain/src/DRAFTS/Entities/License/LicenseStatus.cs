/*
 * License states; None is the default value of an unset status.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.License
{
    public enum LicenseStatus
    {
        None,
        Live,
        Expired,
        ClientCountExceeded,
        KKMCountExceeded
    }
}
