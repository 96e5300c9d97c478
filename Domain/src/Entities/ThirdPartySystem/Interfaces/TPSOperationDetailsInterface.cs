/*
 * Empty subclass of TPSAbstractInterface whose only constructor takes no arguments and does
 * nothing.
 */
namespace com.aldalin.brasalor.Domain.Entities.ThirdPartySystem.Interfaces
{
    public class TPSOperationDetailsInterface: TPSAbstractInterface
    {
        public TPSOperationDetailsInterface()
        {
        }
    }
}
