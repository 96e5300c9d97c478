/*
 * Two settings states; PROVIDED is the default value of the enum.
 */
namespace com.aldalin.brasalor.Domain.Entities.NFD
{
    public enum NFDSettingsStateStatus
    {
        PROVIDED,
        CONFIRMED
    }
}
