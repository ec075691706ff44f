/*
 * Handles the ribbon buttons of a firm record form: saving and deleting the firm record built from
 * the input boxes, filling it from a taxpayer query by tax number, and dock panels for sicil
 * gazete rows, satis hedefi orani rows, eflasyon orani rows and ortaklik yapisi rows. Most actions
 * validate input, show a loading overlay sized to the form or its tab host, and call a method on
 * mdl that returns a DefaultReturn. When Basarili is false, the handler shows the Sonuc text as a
 * warning. Lists arrive as JSON in Sonuc and are deserialized into List fields that back
 * DevExpress grids, which are rebound after each change. The panel loaders refuse to run while the
 * firm code box is enabled, and the rate panels save their whole list and then reload it from mdl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using ZallaNix.OutSource;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using TeldaRia.Utilities;
using TeldaRia;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public partial class frm_25_firmatanitimkarti : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Saves the firm record: after the code check it copies every input control into a
        /// mdl_25_firmatanitimkarti.BaseClass and passes it to mdl.Kaydet; once the overlay is
        /// shown, each exit path closes it, including the catch block.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // An empty firm code stops the save before any overlay is shown, so this path
                // needs no Loading.Close; focus goes back to the code box.
                if (string.IsNullOrEmpty(txtfirmakodu.Text))
                {
                    // The form is disabled while the message box is open and re-enabled right
                    // after; the same pattern wraps the warnings throughout this file.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Firma Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtfirmakodu.Focus();
                    return;
                }
               
                // When the program setting tabformkullan is on, the overlay takes the parent's
                // size and location; otherwise it covers the form itself.
                if(Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    Loading.Show(this.Size, this.Location);
                }
                mdl_25_firmatanitimkarti.BaseClass baseclass = new mdl_25_firmatanitimkarti.BaseClass();
                baseclass.firmakodu = txtfirmakodu.Text;
                baseclass.firmaunvan = txtfirmaunvan.Text;
                baseclass.vergino = txtvergino.Text;
                baseclass.vergidairesi = txtvergidairesi.Text;
                // .Date drops the time part, so a picker value of 14:30 on some day is stored as
                // midnight of that day; baslangictarihi below is handled the same way.
                baseclass.tesciltarihi = dttesciltarihi.DateTime.Date;
                baseclass.adres = txtadres.Text;
                baseclass.il = txtil.Text;
                baseclass.ilce = txtilce.Text;
                // The selected index, not the item text, is stored, so the order of items in
                // cmbfirmatipi defines the stored values; cmbedefter below works the same way.
                baseclass.firmatipi = cmbfirmatipi.SelectedIndex;
                baseclass.faaliyetkonusu = txtfaaliyet.Text;
                baseclass.telno = txttel.Text;
                baseclass.faxno = txtfax.Text;
                baseclass.gsmno = txtgsm.Text;
                baseclass.edefter = cmbedefter.SelectedIndex;
                baseclass.baslangictarihi = dtbaslangic.DateTime.Date;
                baseclass.sermayetutari = clcsermaye.Value;
                // The result's Basarili flag decides the path; on failure Sonuc carries the
                // message shown to the user.
                DefaultReturn returns = mdl.Kaydet(baseclass);
                if (!returns.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Passing null arguments runs the same handler as the new-record button after a
                // successful save.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                // Re-enables the form, since an exception may arrive while it is disabled around a
                // message, closes the overlay, and shows the full exception text including the
                // stack trace.
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the record whose identifier is held in the lblkayitguid caption; no confirmation
        /// prompt is shown before mdl.Sil is called.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                {
                    Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {                   
                    Loading.Show(this.Size, this.Location);
                }
                DefaultReturn returns = mdl.Sil(lblkayitguid.Caption);
                if (!returns.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Silindi!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After a successful deletion the form goes through the same handler as the
                // new-record button.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Temizle runs first so the controls start from their cleared state, then the caret is
        /// placed in the firm code box.
        /// </summary>
        private void frm_25_firmatanitimkarti_Load(object sender, EventArgs e)
        {
            Temizle();
            txtfirmakodu.Select();
        }

        private void btnkapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Queries taxpayer data for the tax number in txtvergino through mdlmukellefsorgula and
        /// copies the returned fields into the form; unlike the save handlers it shows no overlay
        /// before the call.
        /// </summary>
        private void btnsorgula_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mdlmukellefsorgula mukellefsorgula = new mdlmukellefsorgula(Oturum.o, Oturum.o.session);
            mdlmukellefsorgula.BaseClass baseclass = new mdlmukellefsorgula.BaseClass();
            baseclass.kullaniciadi = "YOUR_USERNAME";
            baseclass.sifre = "YOUR_PASSWORD";
            baseclass.vkn = txtvergino.Text;

            DefaultReturn returns = mukellefsorgula.MukellefSorgula(baseclass);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // On success Sonuc holds a JSON object that is deserialized into MUKELLEF; its vergino
            // also overwrites the tax number the user typed.
            mdlmukellefsorgula.MUKELLEF mukellef = JsonConvert.DeserializeObject<mdlmukellefsorgula.MUKELLEF>(returns.Sonuc);
            txtfirmaunvan.Text = mukellef.cariunvan;
            txtvergidairesi.Text = mukellef.vergidairesi;
            txtvergino.Text = mukellef.vergino;
            txtadres.Text = mukellef.adres;
            txtil.Text = mukellef.il;
            txtilce.Text = mukellef.ilce;
        }

        /// <summary>
        /// Resets the sicil gazete entry fields: both dates to the current date and time, both text
        /// boxes emptied, and txtsicilsayi filled from the grid's row count.
        /// </summary>
        private void Sicil_Temizle()
        {
            dtsicililantarihi.EditValue = DateTime.Now;
            dtsiciltesciltarihi.EditValue = DateTime.Now;
            txtsicililannedeni.Text = "";
            txtsicilaciklama.Text = "";
            // Because the result is assigned to Text, the right operand is text, so the row count
            // is joined to it as a string rather than added to it numerically.
            txtsicilsayi.Text = gridViewsicilgazete.DataRowCount + Tools.getstring(1);
        }


        /// <summary>
        /// Loads the sicil gazete rows of the current firm into dtsicil and shows them in their
        /// dock panel; the check below treats an enabled firm code box as meaning no firm has been
        /// chosen yet.
        /// </summary>
        private void btnsicilgazetebilgi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtfirmakodu.Enabled)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Firma Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            DefaultReturn returns = mdl.SicilGazeteListele(txtfirmakodu.Text);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // dtsicil is replaced by the server list, so rows added earlier but not yet saved
            // leave the grid, while they stay in SicilGazeteList and are still sent by the save
            // button.
            dtsicil = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.SicilGazete>>(returns.Sonuc);
            // Setting the source to null first forces the grid to rebind, because a List<T> raises
            // no change notifications the grid could pick up.
            gridControlsicilgazete.DataSource = null;
            gridControlsicilgazete.DataSource = dtsicil;
            // PopulateColumns rebuilds the columns from the row type's properties, which drops
            // earlier column settings, so the guid column is hidden again below after every
            // rebuild.
            gridViewsicilgazete.PopulateColumns();
            gridViewsicilgazete.RefreshData();
            gridViewsicilgazete.BestFitColumns();

            if (gridViewsicilgazete.Columns.Count > 0)
            {
                // A VisibleIndex of -1 hides the column from the view while the field stays bound;
                // this only happens when the first column is the guid field.
                if (gridViewsicilgazete.Columns[0].FieldName == "sgb_guid") gridViewsicilgazete.Columns[0].VisibleIndex = -1;
            }

            Sicil_Temizle();
            docksicilgazetebilgi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        /// <summary>
        /// Clears the entry fields for a fresh gazette row and puts the caret on the ilan nedeni
        /// box.
        /// </summary>
        private void btnsicilgazeteyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sicil_Temizle();
            txtsicililannedeni.Select();
        }

        /// <summary>
        /// Validates the ilan nedeni and aciklama boxes, builds a SicilGazete row for the current
        /// firm code and adds it to both lists: dtsicil for display and SicilGazeteList as the
        /// batch waiting for btnsicilgazetekaydet.
        /// </summary>
        private void btnsicilgazetesatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(txtsicililannedeni.Text))
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Sicil Gazete İlan Nedeni Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtsicilaciklama.Text))
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Sicil Gazete Açıklama Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            mdl_25_firmatanitimkarti.SicilGazete sicil = new mdl_25_firmatanitimkarti.SicilGazete();
            sicil.sgb_carikod = txtfirmakodu.Text;
            sicil.sgb_ilannedeni = txtsicililannedeni.Text;
            // Tools.getdate turns the editor's EditValue, typed as object, into the date stored on
            // the row.
            sicil.sgb_ilantarihi = Tools.getdate(dtsicililantarihi.EditValue);
            sicil.sgb_sayi = txtsicilsayi.Text;
            sicil.sgb_tesciltarihi = Tools.getdate(dtsiciltesciltarihi.EditValue);
            sicil.sgb_aciklama = txtsicilaciklama.Text;

            // Only rows added here go into SicilGazeteList, so a later save sends the new rows and
            // not the ones loaded from mdl.
            SicilGazeteList.Add(sicil);
            dtsicil.Add(sicil);
            gridControlsicilgazete.DataSource = null;
            gridControlsicilgazete.DataSource = dtsicil;
            gridViewsicilgazete.PopulateColumns();
            gridViewsicilgazete.RefreshData();
            gridViewsicilgazete.BestFitColumns();

            if (gridViewsicilgazete.Columns.Count > 0)
            {
                if (gridViewsicilgazete.Columns[0].FieldName == "sgb_guid") gridViewsicilgazete.Columns[0].VisibleIndex = -1;
            }

            // Clearing afterwards recomputes txtsicilsayi from the grid's new row count.
            Sicil_Temizle();
        }

        /// <summary>
        /// Sends the pending SicilGazeteList batch to mdl.SicilGazeteKaydet; the list is cleared
        /// only after a successful save, so after a failure the same rows are sent again on the
        /// next attempt.
        /// </summary>
        private void btnsicilgazetekaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SicilGazeteList.Count == 0)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Etmek İçin Satır Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            if (Oturum.o.session.program.tabformkullan)
            {
                Loading.Show(this.Parent.Size, this.Parent.Location);
            }
            else
            {
                Loading.Show(this.Size, this.Location);
            }

            DefaultReturn returns = mdl.SicilGazeteKaydet(SicilGazeteList);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            Loading.Close();
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            SicilGazeteList.Clear();
        }

        /// <summary>
        /// Hiding the panel leaves dtsicil and any unsaved SicilGazeteList rows in memory.
        /// </summary>
        private void btnsicilgazetekapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docksicilgazetebilgi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Saves the whole satis hedefi orani list, loaded and added rows alike, together with the
        /// firm code, and on success reloads it from mdl so the grid shows the stored state.
        /// </summary>
        private void btnsatishedefioranikaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With zero rows in the grid nothing is sent and no overlay is shown.
            if (gridViewsatishedefiorani.RowCount == 0)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Etmek İçin Satır Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            if (Oturum.o.session.program.tabformkullan)
            {
                Loading.Show(this.Parent.Size, this.Parent.Location);
            }
            else
            {
                Loading.Show(this.Size, this.Location);
            }

            DefaultReturn returns = mdl.SatisHedefiOraniKaydet(dtsatishedefiorani, txtfirmakodu.Text);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            Loading.Close();
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dtsatishedefiorani.Clear();
            // The reload replaces dtsatishedefiorani with a newly deserialized list and makes the
            // panel visible again.
            btnsatishedefioranlari_ItemClick(null, null);
        }

        /// <summary>
        /// Only hides the panel; unsaved edits stay in dtsatishedefiorani.
        /// </summary>
        private void btnsatishedefioranikapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            docksatishedefioranlari.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Loads the firm's satis hedefi orani rows into dtsatishedefiorani, binds them to the grid
        /// and shows the dock panel; the save handler also calls it to refresh.
        /// </summary>
        private void btnsatishedefioranlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtfirmakodu.Enabled)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Firma Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            DefaultReturn returns = mdl.SatisHedefiOraniListele(txtfirmakodu.Text);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            dtsatishedefiorani = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.SatisHedefiOrani>>(returns.Sonuc);
            // A newly deserialized list is a different instance, so assigning it is enough to
            // rebind and no null reset is needed here.
            gridControlsatishedefiorani.DataSource = dtsatishedefiorani;
            gridViewsatishedefiorani.PopulateColumns();

            if (gridViewsatishedefiorani.Columns.Count > 0)
            {
                if (gridViewsatishedefiorani.Columns[0].FieldName == "sho_guid") gridViewsatishedefiorani.Columns[0].VisibleIndex = -1;
            }

            docksatishedefioranlari.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            return;
        }

        /// <summary>
        /// Pressing Enter while the focused column is the last visible one appends a new row; with
        /// four visible columns that is VisibleIndex 3, equal to 4 - 1.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridViewsatishedefiorani.FocusedColumn.VisibleIndex == gridViewsatishedefiorani.VisibleColumns.Count - 1)
                {
                    btnsatishedefiorani_satirekle_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// Removes the focused row from the grid and so from its bound list; a negative handle
        /// means no data row is focused, and nothing is deleted. The removal reaches mdl only when
        /// the panel is saved.
        /// </summary>
        private void btnsatishedefiorani_satirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewsatishedefiorani.FocusedRowHandle < 0) return;

            gridViewsatishedefiorani.DeleteRow(gridViewsatishedefiorani.FocusedRowHandle);

            if (gridViewsatishedefiorani.Columns.Count > 0)
            {
                if (gridViewsatishedefiorani.Columns[0].FieldName == "sho_guid") gridViewsatishedefiorani.Columns[0].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Appends an empty SatisHedefiOrani row to dtsatishedefiorani and rebinds the grid so the
        /// row appears.
        /// </summary>
        private void btnsatishedefiorani_satirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PostEditor commits the value still being edited in the active cell to its row object
            // before the source is reset, so the rebinding cannot drop that pending edit.
            gridViewsatishedefiorani.PostEditor();
            mdl_25_firmatanitimkarti.SatisHedefiOrani satissatir = new mdl_25_firmatanitimkarti.SatisHedefiOrani();
            dtsatishedefiorani.Add(satissatir);
            // Nulling the source first makes the grid rebind to the same list instance, which now
            // holds the extra row; columns are not rebuilt here, so existing column settings are
            // kept.
            gridControlsatishedefiorani.DataSource = null;
            gridControlsatishedefiorani.DataSource = dtsatishedefiorani;
            gridViewsatishedefiorani.RefreshData();

            if (gridViewsatishedefiorani.Columns.Count > 0)
            {
                if (gridViewsatishedefiorani.Columns[0].FieldName == "sho_guid") gridViewsatishedefiorani.Columns[0].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Applies the same Enter-on-last-column rule to the eflasyon grid, adding an EflasyonOrani
        /// row.
        /// </summary>
        private void gridControleflasyonorani_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridVieweflasyonorani.FocusedColumn.VisibleIndex == gridVieweflasyonorani.VisibleColumns.Count - 1)
                {
                    btneflasnyonorani_satirekle_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// Appends an empty EflasyonOrani row to dteflasyonorani and rebinds its grid, committing
        /// any open cell edit first.
        /// </summary>
        private void btneflasnyonorani_satirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridVieweflasyonorani.PostEditor();
            mdl_25_firmatanitimkarti.EflasyonOrani eflasyonsatir = new mdl_25_firmatanitimkarti.EflasyonOrani();
            dteflasyonorani.Add(eflasyonsatir);
            gridControleflasyonorani.DataSource = null;
            gridControleflasyonorani.DataSource = dteflasyonorani;
            gridVieweflasyonorani.RefreshData();

            if (gridVieweflasyonorani.Columns.Count > 0)
            {
                if (gridVieweflasyonorani.Columns[0].FieldName == "sho_guid") gridVieweflasyonorani.Columns[0].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Only hides the panel; rows in dteflasyonorani are left as they are.
        /// </summary>
        private void btneflasyonorani_kapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockeflasyonoranlari.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Saves the full dteflasyonorani list with the firm code through mdl.EflasyonOraniKaydet
        /// and on success reloads it through btneflasyonoranlari_ItemClick.
        /// </summary>
        private void btneflasyonorani_kaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridVieweflasyonorani.RowCount == 0)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Etmek İçin Satır Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            if (Oturum.o.session.program.tabformkullan)
            {
                Loading.Show(this.Parent.Size, this.Parent.Location);
            }
            else
            {
                Loading.Show(this.Size, this.Location);
            }

            DefaultReturn returns = mdl.EflasyonOraniKaydet(dteflasyonorani, txtfirmakodu.Text);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            Loading.Close();
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dteflasyonorani.Clear();
            btneflasyonoranlari_ItemClick(null, null);
        }

        /// <summary>
        /// Deletes the focused row from the eflasyon grid's bound list; nothing happens when no
        /// data row is focused, and the change is stored only by the save button.
        /// </summary>
        private void btneflasyonorani_satirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridVieweflasyonorani.FocusedRowHandle < 0) return;

            gridVieweflasyonorani.DeleteRow(gridVieweflasyonorani.FocusedRowHandle);

            if (gridVieweflasyonorani.Columns.Count > 0)
            {
                if (gridVieweflasyonorani.Columns[0].FieldName == "sho_guid") gridVieweflasyonorani.Columns[0].VisibleIndex = -1;
            }
        }

        /// <summary>
        /// Loads the firm's EflasyonOrani rows from the JSON in Sonuc into dteflasyonorani, binds
        /// them and shows the dock panel; an enabled firm code box blocks it, as with the other
        /// panel loaders.
        /// </summary>
        private void btneflasyonoranlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtfirmakodu.Enabled)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Firma Kodunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            DefaultReturn returns = mdl.EflasyonOraniListele(txtfirmakodu.Text);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // The deserialized list replaces the previous one, so rows added but not saved are
            // discarded on reload.
            dteflasyonorani = JsonConvert.DeserializeObject<List<mdl_25_firmatanitimkarti.EflasyonOrani>>(returns.Sonuc);
            gridControleflasyonorani.DataSource = dteflasyonorani;
            gridVieweflasyonorani.PopulateColumns();

            if (gridVieweflasyonorani.Columns.Count > 0)
            {
                if (gridVieweflasyonorani.Columns[0].FieldName == "sho_guid") gridVieweflasyonorani.Columns[0].VisibleIndex = -1;
            }

            dockeflasyonoranlari.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            return;
        }

        /// <summary>
        /// Saves dtortaklikyapisi with the firm code through mdl.OrtaklikYapisiKaydet once its grid
        /// has at least one row, and reloads through btnortaklikyapisi_ItemClick on success.
        /// </summary>
        private void btnortaklikyapisi_kaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewortaklikyapisi.RowCount == 0)
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Etmek İçin Satır Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtfirmakodu.Focus();
                return;
            }

            if (Oturum.o.session.program.tabformkullan)
            {
                Loading.Show(this.Parent.Size, this.Parent.Location);
            }
            else
            {
                Loading.Show(this.Size, this.Location);
            }

            DefaultReturn returns = mdl.OrtaklikYapisiKaydet(dtortaklikyapisi, txtfirmakodu.Text);
            if (!returns.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            Loading.Close();
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            dtortaklikyapisi.Clear();
            btnortaklikyapisi_ItemClick(null, null);
        }

        /// <summary>
        /// Only hides the dock panel; rows in dtortaklikyapisi stay as they are.
        /// </summary>
        private void btnortaklikyapisi_kapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockortaklikyapisi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

    }
}
