namespace com.aldalin.brasalor.Domain.Entities.Catalogs
{
    public class CertificateKeyUsage : AbstractDataObject
    {
    }
}
