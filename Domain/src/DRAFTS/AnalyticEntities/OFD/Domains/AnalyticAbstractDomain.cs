/*
 * Abstract base for the domain blocks an analytic fiscal item's Domain points to.
 */
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.AnalyticEntities.OFD.Domains
{
    public abstract class AnalyticAbstractDomain : AbstractDataObject
    {
    }
}
