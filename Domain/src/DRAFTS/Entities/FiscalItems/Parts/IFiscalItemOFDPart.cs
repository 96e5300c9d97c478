/*
 * Contract for the OFD fields of a fiscal item, adding receipt content, document number and QR
 * code to the sync flag.
 */
using com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.FiscalItems.Parts
{
    public interface IFiscalItemOFDPart : IOFDSynchronizable
    {
        string BillContent { get; set; }
        string OFDDocumentNumber { get; set; }
        byte[] QRCode { get; set; }
    }
}
