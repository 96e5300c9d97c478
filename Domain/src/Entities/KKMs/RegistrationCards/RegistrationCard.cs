namespace com.aldalin.brasalor.Domain.Entities.KKMs.RegistrationCards
{
    public class RegistrationCard : AbstractDataObject
    {
    }
}
