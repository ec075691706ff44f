using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using BririLix.UserControl;
using TeldaRia;

namespace BririLix.WMS.Evraklar
{
    /// <summary>
    /// The screen Tools maps menu 422 to: the sales return dispatch note (UC_MikroIrsaliyeEvrak, an incoming wholesale dispatch
    /// note marked as a return), saved through STOK_HAREKETLERI_MDL.SatisinIadesiIrsaliyeKaydet; the buttons move between the
    /// saved notes, add and delete lines, and start a new note.
    /// </summary>
    public class frm_422_iadeirsaliyesi : API.Modules.BolumFormu
    {
        readonly UC_MikroIrsaliyeEvrak UC_MikroIrsaliyeEvrak = new UC_MikroIrsaliyeEvrak { Name = "UC_MikroIrsaliyeEvrak" };

        public frm_422_iadeirsaliyesi()
        {
            Text = "İade İrsaliyesi";
            Dugme("Kaydet", (s, e) => UC_MikroIrsaliyeEvrak.Kaydet());
            Dugme("Yeni", (s, e) => UC_MikroIrsaliyeEvrak.EvrakTemizle());
            Dugme("Satır Ekle", (s, e) => UC_MikroIrsaliyeEvrak.SatirEkle());
            Dugme("Satır Sil", (s, e) => UC_MikroIrsaliyeEvrak.SatirSil());
            Dugme("İlk Evrak", (s, e) => UC_MikroIrsaliyeEvrak.IlkEvrak());
            Dugme("Önceki Evrak", (s, e) => UC_MikroIrsaliyeEvrak.OncekiEvrak());
            Dugme("Sonraki Evrak", (s, e) => UC_MikroIrsaliyeEvrak.SonrakiEvrak());
            Dugme("Son Evrak", (s, e) => UC_MikroIrsaliyeEvrak.SonEvrak());
            Bolum(UC_MikroIrsaliyeEvrak);
            Load += (s, e) => UC_MikroIrsaliyeEvrak.Init(this, Tag.Tamsayi(), STOKHAREKETTIP.GIRIS, STOKHAREKETCINS.TOPTAN, NORMALIADE.IADE, STOKHAREKETEVRAKTIPI.GIRISIRSALIYESI);
        }
    }
}
