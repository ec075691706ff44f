/*
 * Edits a single STOK_GEKAP_BILGILERI row supplied by the caller. Load fills the Gekap lookup
 * first, then Yerlestir fills the unit lookup for the row's stock code. Yerlestir also loads the
 * stock's existing Gekap records into data and, for a saved row, copies the row into the editors.
 * Save validates the editors, writes them back into row, numbers new rows from data and passes the
 * row to Kaydet. Changing the unit clears the dependent editors.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using ReelClassLibrary.MIKRO.STOKLAR;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frmAmbalajEkle : DevExpress.XtraEditors.XtraForm
    {  
        /// <summary>
        /// The model objects are created here because the Load handler and Yerlestir use them. The
        /// row is kept for both filling the editors and saving.
        /// </summary>
        public frmAmbalajEkle( STOK_GEKAP_BILGILERI _row)
        {
            InitializeComponent();
            mdlGekap = new STOK_GEKAP_BILGILERI_MDL();
            mdlstok = new STOKLAR_MDL();
            row = _row;
        }
       List<STOK_BIRIMLERI> Birimler;
        STOK_GEKAP_BILGILERI_MDL mdlGekap;
        STOKLAR_MDL mdlstok;
     
        STOK_GEKAP_BILGILERI row;
        List<STOK_GEKAP_BILGILERI> data;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Also reached from clcMiktar_KeyDown with null arguments. Checks run in the order unit,
        /// Gekap, quantity; each failure shows a warning and moves focus to the empty editor. The
        /// form is disabled while a message box is open.
        /// </summary>
        private void btnbirimekle_Click(object sender, EventArgs e)
        {
            try
            {
                if (lookupBirimler.EditValue == null)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupBirimler.Focus();
                    return;
                }
                if (lookupGekap.EditValue == null)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Gekap Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupGekap.Focus();
                    return;
                }
                // Zero and negative quantities are both rejected.
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    clcMiktar.Focus();
                    return;
                }

                Loading.Show(Utilities.Oturum.o, this);
            
               row.BirimNo = Tools.Tamsayi(lookupBirimler.EditValue);
                
                row.GekapKodu = Tools.getstring(lookupGekap.EditValue);

                row.Miktar = clcMiktar.Value;
                row.BirincilAmbalaj = chkBirincilAmbalaj.Checked;
                row.IsActive = switchaktif.IsOn;
             
                // An empty KayitID marks a new record. It gets the next line number after the
                // existing records: with 3 records in data, SatirNo becomes 4. Existing records
                // keep their SatirNo.
                if(row.KayitID == Guid.Empty)
                {
                    row.SatirNo = data.Count + 1;
                }

                // On failure Sonuc carries the message to show. The form stays open so the user
                // can correct the input.
                DefaultReturn dr = mdlGekap.Kaydet(Utilities.Oturum.o, row);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    
                    return;
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();

            }
            catch (Exception Err)
            {
                // Restores the enabled state and closes the loading indicator before showing the
                // full exception text.
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Makes two requests in sequence, and the second runs only if the first succeeds. On
        /// success Sonuc holds JSON for the list; otherwise it holds the message that is shown.
        /// </summary>
        void Yerlestir()
        {

            DefaultReturn dr = mdlstok.StokaAitBirimListesi(Utilities.Oturum.o, row.StokKodu);
            if (!dr.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
            else
            {
                Birimler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<STOK_BIRIMLERI>>(dr.Sonuc);
                lookupBirimler.Properties.DataSource = Birimler;
                // EditValue holds the unit number, which the save handler converts with
                // Tools.Tamsayi. These column names must match the property names of the
                // deserialized items, because the column lookups below index by them.
                lookupBirimler.Properties.ValueMember = "birimno";
                lookupBirimler.Properties.DisplayMember = "birimadi";
                lookupBirimler.Properties.PopulateViewColumns();
                lookupBirimler.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupBirimler.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                // VisibleIndex -1 hides the katsayi column from the popup.
                lookupBirimler.Properties.View.Columns["katsayi"].VisibleIndex = -1;

                lookupBirimler.Properties.View.Columns["birimno"].Caption = "Birim No";
                lookupBirimler.Properties.View.Columns["birimadi"].Caption = "Birim Adı";


                dr = mdlGekap.Listele(Utilities.Oturum.o, row.StokKodu);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }
                else
                {
                    data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<STOK_GEKAP_BILGILERI>>(dr.Sonuc);
                    // Only a saved row is copied into the editors. The unit goes first because
                    // setting it raises lookupBirimler_EditValueChanged, which clears the Gekap,
                    // quantity and checkbox values. Setting those before the unit would wipe them.
                    if (row.KayitID != Guid.Empty)
                    {
                      
                        lookupBirimler.EditValue = row.BirimNo;
                        lookupGekap.EditValue = row.GekapKodu;
                        clcMiktar.EditValue = row.Miktar;
                        chkBirincilAmbalaj.Checked = row.BirincilAmbalaj;
                        switchaktif.IsOn = row.IsActive;
                    }
                }


            }

          
        }
        /// <summary>
        /// The Gekap data source is set before Yerlestir so that assigning row.GekapKodu there
        /// finds a matching item. A failed Gekap list stops the load, and Yerlestir does not run.
        /// </summary>
        private void frmAmbalajEkle_Load(object sender, EventArgs e)
        {
            try
            {
               
                DefaultReturn dr = mdlGekap.GekapKodListesi(Utilities.Oturum.o);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var gekapListele = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GEKAPLAR>>(dr.Sonuc);
                lookupGekap.Properties.DataSource = gekapListele;
                // gp_kod becomes EditValue and is saved as GekapKodu, while gp_urun is shown.
                lookupGekap.Properties.ValueMember = "gp_kod";
                lookupGekap.Properties.DisplayMember = "gp_urun";
                lookupGekap.Properties.PopulateViewColumns();
                lookupGekap.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupGekap.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

                lblGekapBirim.Text = string.Empty;
           
                Yerlestir();
            }
            catch (Exception Err)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, Err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns early when the value is cleared, as the unit change and Temizle do. Otherwise it
        /// shows the unit of the selected GEKAPLAR item next to the quantity editor.
        /// </summary>
        private void lookupGekap_EditValueChanged(object sender, EventArgs e)
        {
            if (lookupGekap.EditValue == null)
                return;
            GEKAPLAR stkBirim = (GEKAPLAR)lookupGekap.GetSelectedDataRow();
            lblGekapBirim.Text = stkBirim.gp_birim;
            clcMiktar.Focus();
        }
        /// <summary>
        /// Any unit change clears the Gekap choice, its unit label, the quantity and the checkbox,
        /// then moves focus to the Gekap lookup.
        /// </summary>
        private void lookupBirimler_EditValueChanged(object sender, EventArgs e)
        {

            lookupGekap.EditValue = null;
            lblGekapBirim.Text = string.Empty;
            clcMiktar.EditValue = null;
            chkBirincilAmbalaj.Checked = false;

            // The checkbox is hidden and unchecked when the unit number is 2 or 4, or when the
            // displayed text is "KRTN". For example, unit 3 shown as anything but KRTN keeps it
            // visible, while unit 4 hides it.
            if (!(Tools.Tamsayi(lookupBirimler.EditValue) != 2 && Tools.Tamsayi(lookupBirimler.EditValue) != 4) || lookupBirimler.Text == "KRTN" )
            {
                chkBirincilAmbalaj.Checked = false;
                chkBirincilAmbalaj.Visible = false;
            }
            else
            {
                chkBirincilAmbalaj.Visible = true;
            }
            lookupGekap.Focus();
        }


        /// <summary>
        /// Enter in the quantity editor saves directly, without clicking the button.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnbirimekle_Click(null, null);
            }
        }

        /// <summary>
        /// Resets every editor and turns the active switch back on, matching its designer default
        /// of true.
        /// </summary>
        private void btnbirimtemizle_Click(object sender, EventArgs e)
        {
            lookupBirimler.EditValue = null;
            lookupGekap.EditValue = null;
            lblGekapBirim.Text = string.Empty;
            clcMiktar.EditValue = null;
            chkBirincilAmbalaj.Checked = false;
            switchaktif.IsOn = true;
            lookupGekap.Focus();

        }
        /// <summary>
        /// Escape closes the form without saving. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();

                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
    }
}
