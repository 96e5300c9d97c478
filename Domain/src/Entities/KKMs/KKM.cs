namespace com.aldalin.brasalor.Domain.Entities.KKMs
{
    public class KKM : AbstractDataObject
    {
    }
}
