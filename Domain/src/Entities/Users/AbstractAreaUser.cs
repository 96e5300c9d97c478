namespace com.aldalin.brasalor.Domain.Entities.Users
{
    public abstract class AbstractAreaUser : AbstractDataObject
    {
    }
}
