/*
 * Abstract starting value attached to a registration card; Value is a decimal, so one type serves
 * both money amounts and the work-session number subclass.
 */
using System;

using com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards;


namespace com.aldalin.brasalor.Domain.Entities.Initializers
{
    [Serializable]
    public abstract class KKMInitialValue : AbstractDataObject
    {
        public virtual RegistrationCard KKMRegistrationCard { get; set; }
        

        public virtual decimal Value { get; set; }
    }
}
