using System;
using System.Drawing;
using System.Windows.Forms;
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
    public class frm_127_DepoSiparisOperasyon : XtraForm
    {
        readonly UC_DepoSiparisOperasyon UC_DepoSiparisOperasyon = new UC_DepoSiparisOperasyon { Dock = DockStyle.Fill, Name = "UC_DepoSiparisOperasyon" };
        readonly PanelControl panelUst = new PanelControl { Dock = DockStyle.Top, Height = 96 };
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
            ClientSize = new Size(1200, 640);
            int x = 12;
            Alan("İlk Tarih", dtIlkTarih, ref x, 8);
            Alan("Son Tarih", dtSonTarih, ref x, 8);
            Alan("Depo", clcDepo, ref x, 8);
            x = 12;
            Alan("Evrak Seri", txtEvrakSeri, ref x, 36);
            Alan("Evrak Sıra", clcEvrakSira, ref x, 36);
            Alan("Evrak Tarihi", dtEvrakTarihi, ref x, 36);
            Alan("Teslim Tarihi", dtTeslimTarihi, ref x, 36);
            Alan("Belge Tarihi", dtBelgeTarihi, ref x, 36);
            x = 12;
            Dugme("Listele", (s, e) => { Loading.Show(TeldaRia.Utilities.Oturum.o, this); UC_DepoSiparisOperasyon.Listele(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date, TeldaRia.Tools.Tamsayi(clcDepo.EditValue)); }, ref x);
            Dugme("Sipariş Kapat", (s, e) => { Loading.Show(TeldaRia.Utilities.Oturum.o, this); UC_DepoSiparisOperasyon.SiparisKapat(); }, ref x);
            Dugme("Nakliye Fişi Kaydet", (s, e) =>
            {
                UC_DepoSiparisOperasyon.EvrakSeri = txtEvrakSeri.Text;
                UC_DepoSiparisOperasyon.EvrakSira = TeldaRia.Tools.Tamsayi(clcEvrakSira.EditValue);
                UC_DepoSiparisOperasyon.EvrakTarihi = dtEvrakTarihi.DateTime.Date;
                UC_DepoSiparisOperasyon.TeslimTarihi = dtTeslimTarihi.DateTime.Date;
                UC_DepoSiparisOperasyon.BelgeTarihi = dtBelgeTarihi.DateTime.Date;
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                UC_DepoSiparisOperasyon.NakliyeFisiKaydet();
            }, ref x);
            Dugme("Görünüm Kaydet", (s, e) => UC_DepoSiparisOperasyon.GorunumKaydet(), ref x);
            Controls.Add(UC_DepoSiparisOperasyon);
            Controls.Add(panelUst);
            UC_DepoSiparisOperasyon.Init(this, 127);
        }

        void Alan(string baslik, Control editor, ref int x, int y)
        {
            panelUst.Controls.Add(new LabelControl { Text = baslik, Location = new Point(x, y + 3), AutoSize = true });
            editor.Location = new Point(x + 80, y);
            editor.Size = new Size(120, 22);
            panelUst.Controls.Add(editor);
            x += 215;
        }

        void Dugme(string baslik, EventHandler tikla, ref int x)
        {
            var dugme = new SimpleButton { Text = baslik, Location = new Point(x, 64), Size = new Size(130, 26) };
            dugme.Click += tikla;
            panelUst.Controls.Add(dugme);
            x += 140;
        }
    }
}
