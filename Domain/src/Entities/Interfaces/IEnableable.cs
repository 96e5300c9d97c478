/*
 * Contract for objects carrying a settable Enabled flag.
 */
namespace com.aldalin.brasalor.Domain.Entities.Interfaces
{
    public interface IEnableable
    {
        bool Enabled { get; set; }
    }
}
