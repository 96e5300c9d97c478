/*
 * Taxation systems numbered 100 to 103; zero matches no member.
 */
namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.OFD.Taxes.Enums
{
    public enum TaxationType
    {
        STS = 100,
        RTS = 101,
        TRFF = 102,
        TRBP = 103
    }
}
