/*
 * Plain payload holding one fiscal item id; unlike the entities, it has no base class.
 */
namespace com.aldalin.brasalor.Domain.Entities.Events.Contexts
{
    public class CustomerBillMailingEventContext 
    {
        public long FiscalItemId { get; set; }
    }
}
