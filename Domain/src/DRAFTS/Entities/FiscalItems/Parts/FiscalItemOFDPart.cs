/*
 * Standalone implementation of IFiscalItemOFDPart as its own data object, holding the receipt
 * content, OFD document number, QR code bytes and synchronization flag.
 */
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems.Parts
{
    public class FiscalItemOFDPart : AbstractDataObject, IFiscalItemOFDPart
    {
        public virtual string BillContent { get; set; }
        public virtual string OFDDocumentNumber { get; set; }
        public virtual byte[] QRCode { get; set; }
        public virtual bool IsSynchronizedWithOFD { get; set; }
    }
}
