/*
 * Codes survey question kinds, with star rating at zero as the default value.
 */
namespace ReelClassLibrary.Evvavo.ENUM
{
    public enum ANKET_SORUTIPI
    {
        YildizliDegerlendirme = 00,
        TekliSecim = 1,
        CokluSecim = 2,
        Metin = 3,
        AcilirListe = 4
    }
}
