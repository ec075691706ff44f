using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.UserControl;
using TeldaRia;

namespace BririLix.SatisYonetimi.Kartlar
{
    /// <summary>
    /// The screen Tools maps menus 93, 105 and 430 to, which the order screens (82, 367, 108, 412, 446) open too: a stock's
    /// prices (UC_StokSatisFiyatListesi) of the type that its menu (Tag) gives, 105 the purchase prices, 430 the shelf prices
    /// and the others the sales prices; Enter in the stock code lists them, Ekle and Satır Sil add and delete a price.
    /// </summary>
    public class frm_93_stoksatisfiyati : API.Modules.BolumFormu
    {
        public TextEdit txtstokkodu = new TextEdit { Name = "txtstokkodu" };
        readonly UC_StokSatisFiyatListesi UC_StokSatisFiyatListesi = new UC_StokSatisFiyatListesi { Name = "UC_StokSatisFiyatListesi" };

        public frm_93_stoksatisfiyati()
        {
            Text = "Stok Satış Fiyatları";
            Alan("Stok Kodu", txtstokkodu);
            txtstokkodu.KeyDown += txtstokkodu_KeyDown;
            Dugme("Ekle", (s, e) => UC_StokSatisFiyatListesi.Ekle());
            Dugme("Satır Sil", (s, e) => UC_StokSatisFiyatListesi.SatirSil());
            Bolum(UC_StokSatisFiyatListesi);
            Load += (s, e) => UC_StokSatisFiyatListesi.Init(this, Tag.Tamsayi(),
                Tag.Tamsayi() == 105 ? SATISFIYATTIPLERI.ALIS_FIYATLARI : Tag.Tamsayi() == 430 ? SATISFIYATTIPLERI.RAF_FIYATLARI : SATISFIYATTIPLERI.SATISFIYATI);
        }

        public void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) UC_StokSatisFiyatListesi.Listele(txtstokkodu.Text);
        }
    }
}
