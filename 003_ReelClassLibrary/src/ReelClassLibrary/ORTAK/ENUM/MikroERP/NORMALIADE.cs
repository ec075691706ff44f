/*
 * Marks a movement as normal at zero or as a return at one.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM.MikroERP
{
    public enum NORMALIADE
    {
        [Description("Normal")]
        NORMAL = 00,
        [Description("İade")]
        IADE = 01
    }
}
