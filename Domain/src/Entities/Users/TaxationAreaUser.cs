namespace com.aldalin.brasalor.Domain.Entities.Users
{
    public class TaxationAreaUser : AbstractAreaUser
    {
    }
}
