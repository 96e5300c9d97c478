/*
 * Plain data object describing a license, with no AbstractDataObject base and no virtual members.
 * It holds the owner, a generation date, an optional expiration date, and client and KKM limits,
 * each limit paired with a flag marking it unlimited.
 */
using System;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.License
{
    public class LicenseInfo
    {
        public String LicenseGuid { get; set; }
        public String Owner { get; set; }
        public DateTime GenerationDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public bool IsUnlimited { get; set; }
        public int ClientCount { get; set; }
        public bool IsUnlimitedClientCount { get; set; }
        public int KKMCount { get; set; }
        public bool IsUnlimitedKKMCount { get; set; }
        public String AdditionalInfo { get; set; }
    }
}
