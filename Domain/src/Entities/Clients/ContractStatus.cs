/*
 * Contract states; Live is the default value of an unset field.
 */
namespace com.aldalin.brasalor.Domain.Entities.Clients
{
    public enum ContractStatus
    {
        Live,
        NotStarted,
        Expired,
        Blocked,
        KKMCountExceeded,
        UserCountExceeded
    }
}
