/*
 * Catalog entry for a key container: a code, a name and an enabled flag, certificate details held
 * as separate fields, the public and private key files as raw bytes each with its own update time,
 * the uploading user and a work-area context.
 */
using System;
using System.Collections.Generic;

using com.aldalin.brasalor.Domain.Entities.EntityContexts;
using com.aldalin.brasalor.Domain.Entities.Interfaces;
using com.aldalin.brasalor.Domain.Entities.Users;

namespace com.aldalin.brasalor.Domain.Entities.Catalogs
{
	public class KeyContainer : AbstractDataObject, IEnableable, IHasEntityContext
	{
        

		public virtual string Code { get; set; }

		public virtual string Name { get; set; }




        public virtual bool Enabled { get; set; }
		
		public virtual DateTime CreationDate { get; set; }

        public virtual string Version { get; set; }

        public virtual string SerialNumber { get; set; }

        public virtual string SignatureAlgorithm { get; set; }

        public virtual string Issuer { get; set; }

        /// <summary>
        /// Both ends are nullable, and nothing in this class checks that a given time lies between
        /// them.
        /// </summary>
        public virtual DateTime? ValidFrom { get; set; }

        public virtual DateTime? ValidTo { get; set; }

        public virtual string Subject { get; set; }

        /// <summary>
        /// A concrete List rather than the IList used elsewhere, and it is not initialised, so it
        /// stays null until assigned.
        /// </summary>
        public virtual List<CertificateKeyUsage> KeyUsages { get; set; }

        public virtual string Thumbprint { get; set; }

        /// <summary>
        /// Each key file has its own timestamp, so the public part and the private part can be
        /// replaced separately.
        /// </summary>
        public virtual DateTime? PublicKeyUpdatedDateTime { get; set; }

        public virtual byte[] PublicKeyFile { get; set; }
        
        public virtual DateTime? PrivateKeyUpdatedDateTime { get; set; }
        
        public virtual byte[] PrivateKeyFile { get; set; }
        
        
        
        public virtual AbstractAreaUser UploadedByUser { get; set; }
        
		public virtual EntityContext EntityContext { get; set; }
	}
}
