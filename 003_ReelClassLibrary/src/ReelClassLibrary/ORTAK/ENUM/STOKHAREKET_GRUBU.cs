using System.ComponentModel;

namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// sth_tip of a stock line under the name the goods-in module uses (MikroERP.STOKHAREKETTIP).
    /// </summary>
    public enum STOKHAREKET_GRUBU
    {
        [Description("Giriş")]
        GIRIS = 0,
    }
}
