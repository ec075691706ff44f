/*
 * Upload targets; DosyaSunucu and FTP share the value 1, so once stored the two cannot be told
 * apart.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum FileUploadType
    {
        [Description("Seçiniz")]
        Undefined = 0,
        [Description("Dosya Sunucu")]
        DosyaSunucu = 1,
        [Description("FTP")]
        FTP = 1,
        [Description("Amazon")]
        Amazon = 2

    }
}
