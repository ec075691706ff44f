/*
 * The three actions a form can be opened for: new, edit and show, numbered 0 to 2.
 */
namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum FORMISLEMLERI
    {
        YENI,
        DUZENLE,
        GOSTER
    }
}
