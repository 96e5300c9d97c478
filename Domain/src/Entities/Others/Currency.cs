namespace com.aldalin.brasalor.Domain.Entities.Others
{
    public class Currency : AbstractDataObject
    {
    }
}
