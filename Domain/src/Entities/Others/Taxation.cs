namespace com.aldalin.brasalor.Domain.Entities.Others
{
    public class Taxation : AbstractDataObject
    {
    }
}
