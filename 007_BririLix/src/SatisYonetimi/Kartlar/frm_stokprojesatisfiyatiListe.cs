using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.UserControl;
using TeldaRia;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Project-based sales price list (menu 94 in its callers' Tag), opened from the order operation (108) and quality control (412)
    /// screens: a stock's sales prices per project (UC_StokProjeSatisFiyatListesi); Enter in the stock code lists them, Ekle and
    /// Satır Sil add and delete a price.
    /// </summary>
    public partial class frm_stokprojesatisfiyatiListe : API.Modules.BolumFormu
    {
        public TextEdit txtstokkodu = new TextEdit { Name = "txtstokkodu" };
        readonly UC_StokProjeSatisFiyatListesi UC_StokProjeSatisFiyatListesi = new UC_StokProjeSatisFiyatListesi { Name = "UC_StokProjeSatisFiyatListesi" };

        public frm_stokprojesatisfiyatiListe()
        {
            Name = "frm_stokprojesatisfiyatiListe";
            Alan("Stok Kodu", txtstokkodu);
            txtstokkodu.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) UC_StokProjeSatisFiyatListesi.Listele(txtstokkodu.Text); };
            Dugme("Ekle", (s, e) => UC_StokProjeSatisFiyatListesi.Ekle());
            Dugme("Satır Sil", (s, e) => UC_StokProjeSatisFiyatListesi.SatirSil());
            Bolum(UC_StokProjeSatisFiyatListesi);
            Load += (s, e) => UC_StokProjeSatisFiyatListesi.Init(this, Tag.Tamsayi(), SATISFIYATTIPLERI.SATISFIYATI);
        }
    }
}
