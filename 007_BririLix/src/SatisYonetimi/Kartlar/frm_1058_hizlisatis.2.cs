/*
 * Runs the quick-sale form's customer search, customer and stock lookups, and field resets. A
 * search sends the typed hint to mdlcari and shows the returned JSON table in an F10 picker. A
 * picked row's first value goes into txtcarikod, and the Enter handler runs to load that customer
 * into caribilgiler for CariBilgileriDoldur. Every failure follows one pattern: close the loading
 * overlay, disable the form while the message shows, then enable it again.
 */
using DevExpress.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using BririLix.Sistem;
using ZallaNix.MIKRO.Models;
using ZallaNix.SatisYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.SatisYonetimi.Kartlar
{
    public partial class frm_1058_hizlisatis : Form
    {
        #region Methods
        /// <summary>
        /// ctrl and ipucu go to the server as the caller's control name and search hint. menuno
        /// comes from the form's Tag and ns is the form's type name.
        /// </summary>
        private void CariArama(string ctrl, string ipucu)
        {
            try
            {
                // In tab-form mode the overlay is drawn at the parent's size and location.
                // Otherwise it uses the form's own bounds.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                else
                    SharedForms.Loading.Show(Size, Location);

                CARIARAMA gelen = new CARIARAMA();
                gelen.ctrl = ctrl;
                gelen.ipucu = ipucu;
                gelen.menuno = TeldaRia.Tools.Tamsayi(Tag);
                gelen.ns = this.GetType().ToString();
                gelen.showcaption = true;
                DefaultReturn response = mdlcari.CariArama(gelen);
                // The overlay is closed before the message, and the form stays disabled until the
                // message box returns.
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // Sonuc holds the JSON table on success and the error text on failure.
                DataTable tableCariler = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(response.Sonuc);
                UserControl.F10 _f10 = new UserControl.F10(tableCariler, Size, Location);
                SharedForms.Loading.Close();
                Enabled = false;
                // ShowDialog blocks until the picker closes. The form stays disabled until Enabled
                // is set back after the Dispose call.
                _f10.ShowDialog();
                if (_f10.selected)
                {
                    txtcarikod.Text = TeldaRia.Tools.getstring(_f10.GetValue(0));
                    // Keys.Return and Keys.Enter have the same value, so this synthetic event
                    // passes the Enter check. The handler never reads the null sender.
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                _f10.Dispose();
                Enabled = true;
            }
            catch (Exception hata)
            {
                // Catches request, deserialization and dialog errors alike and shows the full
                // exception text.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btncariarama_Click(object sender, EventArgs e)
        {
            // The button search uses the title text as the hint. The code field's button uses the
            // code text instead.
            CariArama("txtcarikod_ButtonClick", txtcariunvan.Text);
        }

        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CariArama("txtcarikod_ButtonClick", txtcarikod.Text);
        }
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.Enter)
                {
                    // Keys other than Enter are ignored. The code is sent exactly as typed.
                    DefaultReturn _gelencariler = mdl.CariBilgileriGetir(txtcarikod.Text);

                    if (!_gelencariler.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, _gelencariler.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                    }
                    else
                    {
                       caribilgiler = new ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis.CARIBILGILER();
                       // caribilgiler is form-level state, and CariBilgileriDoldur reads it to
                       // fill the customer fields.
                       caribilgiler = Newtonsoft.Json.JsonConvert.DeserializeObject<ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis.CARIBILGILER>(_gelencariler.Sonuc); 
                       CariBilgileriDoldur();
                    }
                }
        }
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 in the title field opens the same search as the button.
            if (e.KeyCode == Keys.F10) CariArama("txtcarikod_ButtonClick", txtcariunvan.Text);
        }

        private void txtstokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    STOKGETIRGIRDI _girdi = new STOKGETIRGIRDI();
                    _girdi.arama = txtstokkodu.Text;
                    _girdi.carikod = txtcarikod.Text;
                    // The depot number comes from txtdepo's text, and the tax type is fixed at 0.
                    _girdi.depono = TeldaRia.Tools.Tamsayi(txtdepo.Text);
                    _girdi.menuno = TeldaRia.Tools.Tamsayi(Tag);
                    _girdi.vergitipi = 0;

                    DefaultReturn _stok = mdlstok.StokGetir(_girdi);
                    if (!_stok.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, _stok.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }

                    STOKGETIRDONUS _stokbilgi = JsonConvert.DeserializeObject<STOKGETIRDONUS>(_stok.Sonuc);

                    // The returned stock code replaces the typed search text, so a search string
                    // is turned into the stock's real code.
                    txtstokkodu.Text = _stokbilgi.sto_kod;
                    txtstokismi.Text = _stokbilgi.sto_isim;

                }
                catch (Exception hata)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }

            }
        }

        private void btnstokekle_Click(object sender, EventArgs e)
        {
        }

        private void btntemizle_Click(object sender, EventArgs e)
        {
            // Resets the customer, address and quick-stock sections in that order.
            Cari_Temizle();
            Cari_Adres_Bilgileri_Temizle();
            Hizli_Stok_Giris_Temizle();
        }

        private void btnkaydet_Click(object sender, EventArgs e)
        {
        }


        private void btncaritemizle_Click(object sender, EventArgs e)
        {
            Cari_Temizle();
        }
        public void Cari_Temizle()
        {
            txtcarivergidairesi.Text = "";
            txtcarivergino.Text = "";
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            txtceptel.Text = "";
            // The currency lookup's display text is set back to the "Seçiniz..." prompt instead of
            // being cleared.
            lookUpDovizCinsi.Text = "Seçiniz...";
        }
        public void Cari_Adres_Bilgileri_Temizle()
        {

            txtadresno.Text = "";
            txtadresgenel.Text = "";
            txtadresil.Text = "";
            txtadresilce.Text = "";
        }

        public void Hizli_Stok_Giris_Temizle()
        {
            txtstokkodu.Text = "";
            txtstokismi.Text = "";
            // Price and quantity go back to 0 and the quantity checkbox is cleared.
            spinfiyat.Value = 0;
            chmiktarligiris.Checked = false;
            spinmiktar.Value = 0;
            lookUpBirim.Text = "Seçiniz...";

            // Each grid is unbound and then its columns are regenerated, so no earlier result
            // stays on screen.
            gridControlhizlistok.DataSource = null;
            gridViewhizlistok.PopulateColumns();

            gridControlBirim.DataSource = null;
            gridViewBirim.PopulateColumns();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The components container holds designer-created parts and is released only on an
                // explicit dispose. base.Dispose then runs in both cases.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
