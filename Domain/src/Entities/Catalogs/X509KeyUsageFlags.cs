using System;

namespace com.aldalin.brasalor.Domain.Entities.Catalogs
{
    /// <summary>
    /// Bit values match System.Security.Cryptography.X509Certificates.X509KeyUsageFlags, so an
    /// integer cast between the two keeps each flag; DecipherOnly sits at 0x8000, not the next free
    /// bit.
    /// </summary>
    [Flags]
    public enum X509KeyUsageFlags
    {
        /// <summary>
        /// Zero, so a value with no bits set, including an unset field, reads as None.
        /// </summary>
        None = 0,
        /// <summary>
        /// Только разрешить шифрование
        /// </summary>
        EncipherOnly = 0x00000001,

        /// <summary>
        /// Разрешить подпись списка отзыва сертификата (CRL)
        /// </summary>
        CrlSign = 0x00000002,

        /// <summary>
        /// Разрешить подпись сертификатов
        /// </summary>
        KeyCertSign = 0x00000004,

        /// <summary>
        /// Разрешить согласование ключа
        /// </summary>
        KeyAgreement = 0x00000008,

        /// <summary>
        /// Разрешить шифрование данных
        /// </summary>
        DataEncipherment = 0x00000010,

        /// <summary>
        /// Разрешить шифрование ключа
        /// </summary>
        KeyEncipherment = 0x00000020,

        /// <summary>
        /// Включить защиту от отрицания авторства
        /// </summary>
        NonRepudiation = 0x00000040,

        /// <summary>
        /// Включить проверку цифровой подписи
        /// </summary>
        DigitalSignature = 0x00000080,

        /// <summary>
        /// Только разрешить расшифровку
        /// </summary>
        DecipherOnly = 0x00008000
    }
}
