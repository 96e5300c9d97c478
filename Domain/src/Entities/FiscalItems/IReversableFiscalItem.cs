namespace com.aldalin.brasalor.Domain.Entities.FiscalItems
{
    /// <summary>
    /// Marks the receipt kinds that a reversing receipt may reverse.
    /// </summary>
    public interface IReversableFiscalItem
    {
    }
}
