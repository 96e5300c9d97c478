/*
 * Contract for items that can be accepted, exposing an id, the acceptance flag, the cashier window
 * and the cashier.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities;
using com.aldalin.brasalor.Domain.Entities.Clients.Structure;

namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    public interface IAcceptable
    {
        long Id { get; set; }
        bool IsAccepted { get; set; }
        CashierWindow CashierWindow { get; set; }
        Cashier Cashier { get; set; }
    }
}
