namespace com.aldalin.brasalor.Domain.Entities.Nodes
{
    public class NodeEntity : AbstractDataObject
    {
    }
}
