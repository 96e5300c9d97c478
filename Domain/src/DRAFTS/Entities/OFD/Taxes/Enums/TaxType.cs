/*
 * Tax kinds; the only value starts at 100, so zero matches no member.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes.Enums
{
    public enum TaxType
    {
        VAT = 100
    }
}
