namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD
{
    /// <summary>
    /// Специальный интерфейс для объектов, которые помечаются синхронизированными с ОФД.
    /// Нужен для ручного обновления данных по этим объектам.
    /// </summary>
    public interface IOFDSynchronizable
    {
        /// <summary>
        /// Extended by IFiscalItemOFDPart, so every implementer of that also carries this flag.
        /// </summary>
        bool IsSynchronizedWithOFD { get; set; }
    }
}
