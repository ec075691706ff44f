/*
 * Builds a screen that lays out two rows of editors (the list filters, then the transport slip's
 * fields), a row of buttons, and the hosted order control. Every button hands its work to that one
 * control, which holds the listed orders between calls. The control is initialised only after it
 * is placed on the screen.
 */
using System;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using BririLix.UserControl;

namespace BririLix.StokYonetimi.Operasyonlar
{
    /// <summary>
    /// The screen Tools maps menu 127 to: the open orders between depots (UC_DepoSiparisOperasyon, whose list is
    /// DEPOLAR_ARASI_SIPARIS_MDL.AcikSiparisListele, reelsp_127_DepoSiparisOperasyon_Listele), with the dates and depot
    /// to list, and the transport slip's series, number and dates that its save takes; the ticked lines are closed or
    /// saved as a transport slip.
    /// </summary>
    public class frm_127_DepoSiparisOperasyon : API.Modules.BolumFormu
    {
        /// <summary>
        /// The single control the buttons drive; it keeps the listed orders, so closing or saving
        /// acts on what the last Listele returned.
        /// </summary>
        readonly UC_DepoSiparisOperasyon UC_DepoSiparisOperasyon = new UC_DepoSiparisOperasyon { Name = "UC_DepoSiparisOperasyon" };
        /// <summary>
        /// Starts on the first day of the current month, so on the 17th the list opens covering the
        /// 1st to the 17th.
        /// </summary>
        readonly DateEdit dtIlkTarih = new DateEdit { Name = "dtIlkTarih", EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
        readonly DateEdit dtSonTarih = new DateEdit { Name = "dtSonTarih", EditValue = DateTime.Today };
        readonly CalcEdit clcDepo = new CalcEdit { Name = "clcDepo" };
        readonly TextEdit txtEvrakSeri = new TextEdit { Name = "txtEvrakSeri" };
        readonly CalcEdit clcEvrakSira = new CalcEdit { Name = "clcEvrakSira" };
        readonly DateEdit dtEvrakTarihi = new DateEdit { Name = "dtEvrakTarihi", EditValue = DateTime.Today };
        readonly DateEdit dtTeslimTarihi = new DateEdit { Name = "dtTeslimTarihi", EditValue = DateTime.Today };
        readonly DateEdit dtBelgeTarihi = new DateEdit { Name = "dtBelgeTarihi", EditValue = DateTime.Today };

        public frm_127_DepoSiparisOperasyon()
        {
            Text = "Depo Sipariş Operasyon";
            Alan("İlk Tarih", dtIlkTarih);
            Alan("Son Tarih", dtSonTarih);
            Alan("Depo", clcDepo);
            YeniSatir();
            Alan("Evrak Seri", txtEvrakSeri);
            Alan("Evrak Sıra", clcEvrakSira);
            Alan("Evrak Tarihi", dtEvrakTarihi);
            Alan("Teslim Tarihi", dtTeslimTarihi);
            Alan("Belge Tarihi", dtBelgeTarihi);
            YeniSatir();
            // The dates are cut to .Date, dropping any time part, and the depot value is turned
            // into an integer by Tamsayi before listing.
            Dugme("Listele", (s, e) => { Loading.Show(TeldaRia.Utilities.Oturum.o, this); UC_DepoSiparisOperasyon.Listele(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date, TeldaRia.Tools.Tamsayi(clcDepo.EditValue)); });
            Dugme("Sipariş Kapat", (s, e) => { Loading.Show(TeldaRia.Utilities.Oturum.o, this); UC_DepoSiparisOperasyon.SiparisKapat(); });
            Dugme("Nakliye Fişi Kaydet", (s, e) =>
            {
                // The slip fields are copied onto the control on each click, before
                // NakliyeFisiKaydet runs, so the save reads the editors' current values rather
                // than earlier ones.
                UC_DepoSiparisOperasyon.EvrakSeri = txtEvrakSeri.Text;
                UC_DepoSiparisOperasyon.EvrakSira = TeldaRia.Tools.Tamsayi(clcEvrakSira.EditValue);
                UC_DepoSiparisOperasyon.EvrakTarihi = dtEvrakTarihi.DateTime.Date;
                UC_DepoSiparisOperasyon.TeslimTarihi = dtTeslimTarihi.DateTime.Date;
                UC_DepoSiparisOperasyon.BelgeTarihi = dtBelgeTarihi.DateTime.Date;
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                UC_DepoSiparisOperasyon.NakliyeFisiKaydet();
            });
            // Unlike the other buttons, this shows no loading indicator.
            Dugme("Görünüm Kaydet", (s, e) => UC_DepoSiparisOperasyon.GorunumKaydet());
            Bolum(UC_DepoSiparisOperasyon);
            // Runs after Bolum has placed the control, passing the menu number 127 as a constant.
            UC_DepoSiparisOperasyon.Init(this, 127);
        }
    }
}
