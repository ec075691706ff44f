/*
 * Collects the stock order ledger filter and turns it into a table. Init keeps the host form and
 * sets the date range, and Listele packs the stock code, the two dates and the state index into
 * the model's filter before handing the result to RaporSablonOrtak.Tablo. A search on either field
 * ends with the chosen code in the code field and a replayed Enter there, which reads the stock
 * record and fills in its name. Init has to run first, because every lookup and listing passes the
 * stored form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.StokYonetimi.Foyler;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the stock order ledger (87): one stock, two dates and the order state (all,
    /// open, closed). Enter on the stock name and a new state each ask the host to list.
    /// </summary>
    public partial class StokSiparisFoyu : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        STOKLAR_MDL _mdlstok = new STOKLAR_MDL();

        public event EventHandler StokIsmiKeydown;
        public event EventHandler DurumuSelectedIndexChanged;

        public StokSiparisFoyu()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            // The default range runs from 1 January of this year to today.
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_87_stok_siparisFoy(o, o.session);
            // Time parts are cut off both dates. Durumu carries the combo index: 0 Tümü, 1 Açık, 2
            // Kapalı.
            var foy = new mdl_87_stok_siparisFoy.Stok_SiparisFoy { Stokkod = txtstokkodu.Text, Ilktarih = dtIlkTarih.DateTime.Date, Sontarih = dtSonTarih.DateTime.Date, Durumu = cmbDurumu.SelectedIndex };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(foy));
        }

        private void txtstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlstok.StokKoduArama(o, RaporSablonOrtak.MenuNo(_form), txtstokkodu.Text));
            if (kod == null) return;
            txtstokkodu.Text = kod;
            // The null sender is harmless, since the handler looks only at the key code.
            txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(txtstokkodu.Text)) return;
            string isim = RaporSablonOrtak.Isim(_form, this, _mdlstok.ReadData(o, txtstokkodu.Text), "sto_isim");
            // A missing name leaves the previous one in place, but focus moves on regardless.
            if (isim != null) txtstokismi.Text = isim;
            txtstokismi.Focus();
        }

        private void txtstokismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlstok.StokIsmiArama(o, RaporSablonOrtak.MenuNo(_form), txtstokismi.Text));
            if (kod == null) return;
            // The name search yields a code, so the name field is then refilled from the stock
            // record through the code field's Enter path.
            txtstokkodu.Text = kod;
            txtstokkodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void txtstokismi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) StokIsmiKeydown?.Invoke(this, e);
        }

        private void cmbDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            DurumuSelectedIndexChanged?.Invoke(this, e);
        }
    }
}
