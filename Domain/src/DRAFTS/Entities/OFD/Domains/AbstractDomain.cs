/*
 * Abstract base for domain blocks such as GasOil, Parking, Service and Taxi.
 */
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Domains
{
    public abstract class AbstractDomain : AbstractDataObject
    {
    }
}
