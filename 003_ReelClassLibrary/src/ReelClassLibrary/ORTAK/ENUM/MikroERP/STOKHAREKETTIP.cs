/*
 * Gives a stock movement's direction: entry at 0, exit at 1, warehouse transfer at 2.
 */
using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM.MikroERP
{
    public enum STOKHAREKETTIP
    {
        [Description("Giriş")]
        GIRIS = 0,
        [Description("Çıkış")]
        CIKIS = 1,
        [Description("Depo Transfer")]
        DEPOTRANSFER = 2,
    }
}
