/*
 * Builds the order ledger filter from an account code, a date range and the state combo's index,
 * and turns the module's answer into a table through RaporSablonOrtak, which shows a warning and
 * gives null when the module fails. Init should run first: it keeps the host form that the shared
 * helpers use for the menu number and for disabling the host during messages. Both search buttons
 * end on the Enter handler of the code box, which reads the account name back and moves focus to
 * the name box, where Enter raises CariIsmiKeydown.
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
    /// Report filter of the account order ledger (90): one account, two dates and the order state
    /// (all, open, closed). Enter on the account name and a new state each ask the host to list.
    /// </summary>
    public partial class CariSiparisFoyu : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        CARI_HESAPLAR_MDL _mdlcari = new CARI_HESAPLAR_MDL();

        public event EventHandler CariIsmiKeydown;
        public event EventHandler DurumuSelectedIndexChanged;

        public CariSiparisFoyu()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            // The range starts on 1 January of the current year, not on the first of the month as
            // the two-date filters do.
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_90_cari_siparisfoy(o, o.session);
            // Durum is the combo's raw index (-1 if nothing is picked), so the item order must
            // match what the module expects; dates lose their time part.
            var foy = new mdl_90_cari_siparisfoy.CariSiparisFoy { Carikod = txtcarikodu.Text, Ilktarih = dtIlkTarih.DateTime.Date, Sontarih = dtSonTarih.DateTime.Date, Durum = cmbDurumu.SelectedIndex };
            // Callers get null after the warning when the module fails.
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(foy));
        }

        private void txtcarikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            // Sec closes the loading screen itself and gives null when the search fails or the
            // picker closes without a pick.
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariKodArama(o, RaporSablonOrtak.MenuNo(_form), txtcarikodu.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            // Reuses the Enter path so a picked code also fills the name.
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtcarikodu_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty code reads nothing and leaves focus where it is.
            if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(txtcarikodu.Text)) return;
            string unvan = RaporSablonOrtak.Isim(_form, this, _mdlcari.ReadData(o, txtcarikodu.Text), "cari_unvan1");
            // On a failed read the old name stays, yet focus still moves.
            if (unvan != null) txtcariunvani.Text = unvan;
            txtcariunvani.Focus();
        }

        private void txtcariunvani_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            // The name search still yields a code (the picked row's first column), which goes into
            // the code box.
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariUnvanArama(o, RaporSablonOrtak.MenuNo(_form), txtcariunvani.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtcariunvani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) CariIsmiKeydown?.Invoke(this, e);
        }

        private void cmbDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires on every index change, including ones made in code.
            DurumuSelectedIndexChanged?.Invoke(this, e);
        }
    }
}
