using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatisYonetimi.Foyler;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the account stock movement ledger (92): one account and two dates. Enter on
    /// the account name asks the host to list.
    /// </summary>
    public partial class CariStokHareketFoyu : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        CARI_HESAPLAR_MDL _mdlcari = new CARI_HESAPLAR_MDL();

        public event EventHandler CariIsmiKeydown;

        public CariStokHareketFoyu()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            // A range put by Bilgiler before the host's Load stays.
            if (dtIlkTarih.EditValue == null) dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            if (dtSonTarih.EditValue == null) dtSonTarih.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Puts an account and a date range on the filter before the host lists, as a screen that
        /// opens the ledger for a given account does.
        /// </summary>
        public void Bilgiler(string cariKodu, string cariUnvani, DateTime ilkTarih, DateTime sonTarih)
        {
            txtcarikodu.Text = cariKodu;
            txtcariunvani.Text = cariUnvani;
            dtIlkTarih.DateTime = ilkTarih;
            dtSonTarih.DateTime = sonTarih;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_92_cari_stok_hareketFoy(o, o.session);
            var foy = new mdl_92_cari_stok_hareketFoy.CariStokHareketFoy { Carikod = txtcarikodu.Text, Ilktarih = dtIlkTarih.DateTime.Date, Sontarih = dtSonTarih.DateTime.Date };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(foy));
        }

        private void txtcarikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariKodArama(o, RaporSablonOrtak.MenuNo(_form), txtcarikodu.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtcarikodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(txtcarikodu.Text)) return;
            string unvan = RaporSablonOrtak.Isim(_form, this, _mdlcari.ReadData(o, txtcarikodu.Text), "cari_unvan1");
            if (unvan != null) txtcariunvani.Text = unvan;
            txtcariunvani.Focus();
        }

        private void txtcariunvani_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariUnvanArama(o, RaporSablonOrtak.MenuNo(_form), txtcariunvani.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtcariunvani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) CariIsmiKeydown?.Invoke(this, e);
        }
    }
}
