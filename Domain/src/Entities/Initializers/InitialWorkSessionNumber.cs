/*
 * Initial work-session number that adds nothing and uses the inherited decimal Value.
 */
using System;


namespace com.aldalin.brasalor.Domain.Entities.Initializers
{
    [Serializable]
    public class InitialWorkSessionNumber : KKMInitialValue
    {
    }
}
