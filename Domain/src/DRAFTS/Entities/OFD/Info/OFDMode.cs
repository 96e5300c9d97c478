/*
 * Two connection modes; Online is the default value of the enum.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Info
{
    public enum OFDMode
    {
        Online,
        Offline
    }
}
