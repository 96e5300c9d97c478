namespace com.aldalin.brasalor.FSCCommons.Classes.Enums
{
    /// <summary>
    /// The fiscal data operator that a registration card works with.
    /// </summary>
    public enum OFDType
    {
    }
}
