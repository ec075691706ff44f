using System;

namespace BririLix.StokYonetimi.Foyler
{
    /// <summary>
    /// Order ledger of one stock code between two dates, opened from the order operation screen (108).
    /// The menu-87 screen frm_87_StokSiparisFoy shows the same ledger but takes no stock code or dates.
    /// </summary>
    public partial class frm_87_stok_siparisfoy : DevExpress.XtraEditors.XtraForm
    {
        public frm_87_stok_siparisfoy(string StokKodu, DateTime IlkTarih, DateTime SonTarih, int Tip)
        {
            Name = "frm_87_stok_siparisfoy";
        }
    }
}
