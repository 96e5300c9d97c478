/*
 * Stored license holding the raw file bytes, its status and an expiration date that may be null.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities.License
{
    public class LicenseEntity : AbstractDataObject
    {
        public virtual byte[] FileData { get; set; }
        public virtual LicenseStatus Status { get; set; }
        public virtual DateTime? ExpirationDate { get; set; }
    }
}
