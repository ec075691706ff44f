using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.UserControl;
using TeldaRia;

namespace BririLix.StokYonetimi.Kartlar
{
    /// <summary>
    /// The screen Tools maps menu 177 to: a stock's purchase conditions by supplier (UC_StokSatinalmaSarti); Enter in the stock
    /// code lists them, Ekle and Satır Sil add and delete a condition.
    /// </summary>
    public class frm_177_stoksatinalmasarti : API.Modules.BolumFormu
    {
        public TextEdit txtstokkodu = new TextEdit { Name = "txtstokkodu" };
        readonly UC_StokSatinalmaSarti UC_StokSatinalmaSarti = new UC_StokSatinalmaSarti { Name = "UC_StokSatinalmaSarti" };

        public frm_177_stoksatinalmasarti()
        {
            Text = "Stok Satınalma Şartları";
            Alan("Stok Kodu", txtstokkodu);
            txtstokkodu.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) UC_StokSatinalmaSarti.Listele(txtstokkodu.Text); };
            Dugme("Ekle", (s, e) => UC_StokSatinalmaSarti.Ekle());
            Dugme("Satır Sil", (s, e) => UC_StokSatinalmaSarti.SatirSil());
            Bolum(UC_StokSatinalmaSarti);
            Load += (s, e) => UC_StokSatinalmaSarti.Init(this, Tag.Tamsayi());
        }
    }
}
