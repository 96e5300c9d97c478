/*
 * Block states for an OFD link; Unblocked is the default value of the enum.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public enum OFDStatus
    {
        Unblocked,
        Blocked,
        ServerBlocked
    }
}
