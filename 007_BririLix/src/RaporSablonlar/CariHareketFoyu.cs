/*
 * Gathers an account code, a date range, a responsibility centre code and a due-date flag into a
 * mdl_71_carifoy.CariFoy request for Listele. The account can be chosen by code or by title
 * search, and both pickers end by setting the code and replaying Enter on it. Enter moves focus
 * from code to title to centre, and Enter on the centre raises SrmMerkeziKeydown for the host to
 * handle. Init must run first, since every lookup uses the stored form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatisYonetimi.Foyler;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the account ledger (71): one account, two dates, a responsibility centre
    /// and whether the balance is shown by due date. Enter on the responsibility centre asks the
    /// host to list.
    /// </summary>
    public partial class CariHareketFoyu : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        /// <summary>
        /// Both models are created with the control and reused by every lookup.
        /// </summary>
        CARI_HESAPLAR_MDL _mdlcari = new CARI_HESAPLAR_MDL();
        SORUMLULUK_MERKEZLERI_MDL _mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();

        public event EventHandler SrmMerkeziKeydown;

        public CariHareketFoyu()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            // Defaults the range to year to date, from January 1 of this year through today.
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_71_carifoy(o, o.session);
            var foy = new mdl_71_carifoy.CariFoy { Carikod = txtcarikodu.Text, Ilktarih = dtIlkTarih.DateTime.Date, Sontarih = dtSonTarih.DateTime.Date, SrmMerkezi = txtsrmmerkezi.Text, Vade = chkVade.Checked };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(foy));
        }

        private void txtcarikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            // If Sec yields null, the code box keeps its text and no title lookup runs.
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariKodArama(o, RaporSablonOrtak.MenuNo(_form), txtcarikodu.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            // Calls the Enter handler directly with a made-up Return key, so a picked code fills
            // the title exactly as typing it would. The handler ignores sender, so null is passed.
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtcarikodu_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty code skips the lookup, so the title keeps whatever it held.
            if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(txtcarikodu.Text)) return;
            string unvan = RaporSablonOrtak.Isim(_form, this, _mdlcari.ReadData(o, txtcarikodu.Text), "cari_unvan1");
            // A null name leaves the previous title in place, but focus still moves to the title
            // box.
            if (unvan != null) txtcariunvani.Text = unvan;
            txtcariunvani.Focus();
        }

        private void txtcariunvani_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            // The title search also yields a code, so the result goes into the code box and the
            // title is then re-read from that code.
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariUnvanArama(o, RaporSablonOrtak.MenuNo(_form), txtcariunvani.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtcariunvani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtsrmmerkezi.Focus();
        }

        private void txtsrmmerkezi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlsrm.SrmKoduArama(o, RaporSablonOrtak.MenuNo(_form), txtsrmmerkezi.Text));
            if (kod != null) txtsrmmerkezi.Text = kod;
        }

        private void txtsrmmerkezi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SrmMerkeziKeydown?.Invoke(this, e);
        }
    }
}
