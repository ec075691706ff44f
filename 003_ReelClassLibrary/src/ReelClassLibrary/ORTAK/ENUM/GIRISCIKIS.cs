/*
 * Direction of a movement: in (0) or out (1).
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    public enum GIRISCIKIS
    {
        [Description("Giren")]
        Giren,
        [Description("Çıkan")]
        Cikan
    }
}
