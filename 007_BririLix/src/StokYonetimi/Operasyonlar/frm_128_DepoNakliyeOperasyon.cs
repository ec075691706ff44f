using System;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using BririLix.UserControl;
using TeldaRia;

namespace BririLix.StokYonetimi.Operasyonlar
{
    /// <summary>
    /// The screen Tools maps menu 128 to, as 127 hosts its control: the transport slips between depots of the dates, source and
    /// target depots and state chosen (UC_DepoNakliyeOperasyon, over mdl_128_DepoNakliyeOperasyon); the selected slips' state is
    /// changed to delivered.
    /// </summary>
    public class frm_128_DepoNakliyeOperasyon : API.Modules.BolumFormu
    {
        readonly UC_DepoNakliyeOperasyon UC_DepoNakliyeOperasyon = new UC_DepoNakliyeOperasyon { Name = "UC_DepoNakliyeOperasyon" };
        readonly DateEdit dtIlkTarih = new DateEdit { Name = "dtIlkTarih", EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
        readonly DateEdit dtSonTarih = new DateEdit { Name = "dtSonTarih", EditValue = DateTime.Today };
        readonly TextEdit txtKaynakDepo = new TextEdit { Name = "txtKaynakDepo" };
        readonly TextEdit txtValtavoDepo = new TextEdit { Name = "txtValtavoDepo" };
        readonly ComboBoxEdit cmbDurumu = new ComboBoxEdit { Name = "cmbDurumu" };

        public frm_128_DepoNakliyeOperasyon()
        {
            Text = "Depo Nakliye Operasyon";
            Alan("İlk Tarih", dtIlkTarih);
            Alan("Son Tarih", dtSonTarih);
            Alan("Kaynak Depo", txtKaynakDepo);
            Alan("Hedef Depo", txtValtavoDepo);
            // Its index less one is the state the list takes: -1 all, 0 on the way, 1 delivered.
            cmbDurumu.Properties.Items.AddRange(new object[] { "Tümü", "Yolda", "Teslim Edildi" });
            cmbDurumu.SelectedIndex = 0;
            Alan("Durumu", cmbDurumu);
            YeniSatir();
            Dugme("Listele", (s, e) => { Loading.Show(TeldaRia.Utilities.Oturum.o, this); UC_DepoNakliyeOperasyon.Listele(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date, txtKaynakDepo.Text, txtValtavoDepo.Text, cmbDurumu.SelectedIndex - 1); });
            Dugme("Teslim Alındı", (s, e) => { Loading.Show(TeldaRia.Utilities.Oturum.o, this); UC_DepoNakliyeOperasyon.NakliyeDurumuDegistir(); });
            Dugme("Görünüm Kaydet", (s, e) => UC_DepoNakliyeOperasyon.GorunumKaydet());
            Bolum(UC_DepoNakliyeOperasyon);
            Load += (s, e) => UC_DepoNakliyeOperasyon.Init(this, Tag.Tamsayi());
        }
    }
}
