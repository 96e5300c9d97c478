namespace com.aldalin.brasalor.Domain.Entities.ThirdPartySystem.Interfaces
{
    public abstract class TPSAbstractInterface
    {
    }
}
