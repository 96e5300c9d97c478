/*
 * Serializable work session on a registration card, with a number and with opening,
 * closing-request and closure times; its open or closed state is derived rather than stored.
 */
using System;
using com.aldalin.brasalor.Domain.Entities;
using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;
using com.aldalin.brasalor.Domain.Entities.Others;

namespace com.aldalin.brasalor.Domain.DRAFTS.Entities
{
    [Serializable]
    public class WorkSession : AbstractDataObject
    {
        public virtual RegistrationCard KKMRegistrationCard { get; set; }

        public virtual int Number { get; set; }

        public virtual DateTime OpeningDateTime { get; set; }

        public virtual DateTime? ClosureDateTime { get; set; }

        public virtual DateTime? RequestForClosingDateTime { get; set; }

        public virtual int FirstDocumentNumber { get; set; }

        /// <summary>
        /// Closed exactly when ClosureDateTime has a value; a RequestForClosingDateTime on its own
        /// leaves the session open.
        /// </summary>
        public virtual bool IsClosed => ClosureDateTime.HasValue;

        public virtual bool IsOpen => !IsClosed;
    }
}
