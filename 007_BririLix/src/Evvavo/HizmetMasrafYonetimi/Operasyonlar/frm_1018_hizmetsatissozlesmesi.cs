/*
 * Loads a school-level list on construction, and lets the user narrow it to a class level and list
 * that level's rows into the grid. The user then picks service, responsibility-centre and
 * instalment settings and saves them together with the grid's rows. Picking a school level fills
 * the class-level lookup, and picking a class level fills the branch lookup. Listing and saving
 * both go through the mdl model, and the code search buttons go through mdlmikro and the F10
 * picker dialog. All handlers share the ds list bound to the grid: listing replaces it, grid edits
 * write into its items, and saving sends it unchanged to Kaydet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZallaNix.Evvavo.Ortak;
using ZallaNix.Evvavo.HizmetMasrafYonetimi.Operasyonlar;
using ZallaNix.MIKRO;
using TeldaRia;
using BririLix.UserControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraPdfViewer;
using DevExpress.PdfViewer;
namespace BririLix.Evvavo.HizmetMasrafYonetimi.Operasyonlar
{
    public partial class frm_1018_hizmetsatissozlesmesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ---Değişkenler---
        #region ---Sınıflar---
        /// <summary>
        /// Shared lookup model, used for the school-level, class-level and branch lists that feed
        /// the three cascading lookups.
        /// </summary>
        ZallaNix.Evvavo.Ortak.mdlortak mdlortak;
        /// <summary>
        /// Form model: Listele fills the grid and Kaydet stores the header settings with the grid
        /// rows.
        /// </summary>
        ZallaNix.Evvavo.HizmetMasrafYonetimi.Operasyonlar.mdl_1018_hizmetsatissozlesmesi mdl;
        /// <summary>
        /// Model used by the four search buttons to look up service and responsibility-centre
        /// codes.
        /// </summary>
        ZallaNix.MIKRO.mdlmikroortak mdlmikro;
        #endregion
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Grid rows. The grid is bound to this list, so ticking sec or editing egitim/yemek
        /// changes these objects. A new list is assigned on each listing and on reset, so never
        /// hold a reference to an older one.
        /// </summary>
        List<mdl_1018_hizmetsatissozlesmesi.Src> ds = new List<mdl_1018_hizmetsatissozlesmesi.Src>();
        #endregion
        public frm_1018_hizmetsatissozlesmesi()
        {
            InitializeComponent();
            #region ---İlk Ayarlar---
            // The search buttons in the designer use F10 as their key shortcut, so the ribbon must
            // not claim F10 for its menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            // All three models are built from the same current session object.
            mdlortak = new mdlortak(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdl = new mdl_1018_hizmetsatissozlesmesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlmikro = new mdlmikroortak(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            // On success Sonuc holds a JSON array, deserialized below into the lookup's rows. The
            // display and value members must match the OKUL_DUZEYLERI property names.
            DefaultReturn dfr = mdlortak.OkulDuzeyListesi();
            if (dfr.Basarili == true)
            {
                lookupokulduzeyi.Properties.DataSource = JsonConvert.DeserializeObject<List<mdlortak.OKUL_DUZEYLERI>>(dfr.Sonuc);
                lookupokulduzeyi.Properties.DisplayMember = "okulduzeyadi";
                lookupokulduzeyi.Properties.ValueMember = "okulduzeykodu";
            }
            else
            {
                // On failure the warning is shown and the constructor returns early, so the grid
                // below is never bound and its columns are never built.
                Enabled = false;
                tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            // Binding an empty list lets PopulateColumns build one column per public property of
            // Src before any data arrives.
            ds = new List<mdl_1018_hizmetsatissozlesmesi.Src>();
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();
            // Every column starts read-only; only sec, egitim and yemek are reopened below. These
            // three names must exist as Src properties, or the indexer lookups below fail.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // The n2 format shows two decimals with group separators in the current culture, e.g.
            // 1234.5 shows as 1,234.50 under an English culture.
            gridview.Columns["egitim"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["egitim"].DisplayFormat.FormatString = "n2";
            gridview.Columns["yemek"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["yemek"].DisplayFormat.FormatString = "n2";
            gridview.Columns["sec"].OptionsColumn.AllowEdit = true;
            gridview.Columns["egitim"].OptionsColumn.AllowEdit = true;
            gridview.Columns["yemek"].OptionsColumn.AllowEdit = true;
            #endregion
        }

        /// <summary>
        /// First step of the cascade: loads the class levels for the chosen school level.
        /// </summary>
        private void lookupokulduzeyi_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // GetSelectedDataRow returns the bound OKUL_DUZEYLERI item for the current value,
                // or null when nothing matches, e.g. after a reset to null. In that case nothing
                // is loaded.
                ZallaNix.Evvavo.Ortak.mdlortak.OKUL_DUZEYLERI dt = (ZallaNix.Evvavo.Ortak.mdlortak.OKUL_DUZEYLERI)lookupokulduzeyi.GetSelectedDataRow();
                if (dt != null)
                {
                    TeldaRia.DefaultReturn dfr = mdlortak.SinifDuzeyListesi(dt.okulduzeykodu);
                    if (dfr.Basarili == true)
                    {
                        lookupsinifduzeyi.Properties.DataSource = JsonConvert.DeserializeObject<List<mdlortak.SINIF_DUZEYLERI>>(dfr.Sonuc);
                        lookupsinifduzeyi.Properties.DisplayMember = "sinifduzeyadi";
                        lookupsinifduzeyi.Properties.ValueMember = "sinifduzeykodu";
                        // Clears the previous class-level choice, because it belonged to the old
                        // list.
                        lookupsinifduzeyi.EditValue = null;
                    }
                    else
                    {
                        Enabled = false;
                        tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Second step of the cascade: loads branches for the chosen school level and class level
        /// pair.
        /// </summary>
        private void lookupsinifduzeyi_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Branch lists are keyed by both codes, so a class-level change without a selected
                // school level only warns.
                ZallaNix.Evvavo.Ortak.mdlortak.OKUL_DUZEYLERI okd = (ZallaNix.Evvavo.Ortak.mdlortak.OKUL_DUZEYLERI)lookupokulduzeyi.GetSelectedDataRow();
                if (okd == null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Okul Düzeyini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                ZallaNix.Evvavo.Ortak.mdlortak.SINIF_DUZEYLERI dt = (ZallaNix.Evvavo.Ortak.mdlortak.SINIF_DUZEYLERI)lookupsinifduzeyi.GetSelectedDataRow();
                if (dt != null)
                {
                    // A null class-level row, as after the reset above, skips the fetch and leaves
                    // the branch list as it was.
                    TeldaRia.DefaultReturn dfr = mdlortak.SinifSubeListesi(okd.okulduzeykodu, dt.sinifduzeykodu);
                    if (dfr.Basarili == true)
                    {
                        lookupsinifsubesi.Properties.DataSource = JsonConvert.DeserializeObject<List<mdlortak.SINIFLAR>>(dfr.Sonuc);
                        lookupsinifsubesi.Properties.DisplayMember = "sinifadi";
                        lookupsinifsubesi.Properties.ValueMember = "sinifkodu";
                        lookupsinifsubesi.EditValue = null;
                    }
                    else
                    {
                        Enabled = false;
                        tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Lists rows for the selected school level and class level; both must be chosen first, and
        /// focus moves to the first missing one.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ZallaNix.Evvavo.Ortak.mdlortak.OKUL_DUZEYLERI dt1 = (ZallaNix.Evvavo.Ortak.mdlortak.OKUL_DUZEYLERI)lookupokulduzeyi.GetSelectedDataRow();
                if (dt1 == null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Okul Düzeyini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupokulduzeyi.Focus();
                    return;
                }
                ZallaNix.Evvavo.Ortak.mdlortak.SINIF_DUZEYLERI dt2 = (ZallaNix.Evvavo.Ortak.mdlortak.SINIF_DUZEYLERI)lookupsinifduzeyi.GetSelectedDataRow();
                if (dt2 == null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Sınıf Düzeyini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupsinifduzeyi.Focus();
                    return;
                }
                // When the session's tabformkullan flag is set, the loading overlay covers the
                // parent container instead of this form, so Parent must be non-null in that mode.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                    { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else
                    { SharedForms.Loading.Show(this.Size, this.Location); }
                mdl_1018_hizmetsatissozlesmesi.BaseClass basecls = new mdl_1018_hizmetsatissozlesmesi.BaseClass();
                basecls.okulduzeykodu = dt1.okulduzeykodu;
                basecls.sinifduzeykodu = dt2.sinifduzeykodu;
                // Listing always sends an empty branch code; the branch lookup's value is not read
                // here.
                basecls.sinifsubekodu = "";
                DefaultReturn dfr = mdl.Listele(basecls);
                // Every exit path closes the loading overlay before showing a message, so it never
                // stays over the dialog.
                if (dfr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                ds = new List<mdl_1018_hizmetsatissozlesmesi.Src>();
                // Replaces ds with the deserialized JSON rows; the earlier new list on the line
                // above is overwritten at once.
                ds = JsonConvert.DeserializeObject<List<mdl_1018_hizmetsatissozlesmesi.Src>>(dfr.Sonuc);
                // Setting the source to null first makes the grid drop its old binding before the
                // new list is attached.
                gridcontrol.DataSource = null;
                gridcontrol.DataSource = ds;
                gridview.RefreshData();
                // Column auto-width is off in the designer, so widths are fitted to the new
                // content here.
                gridview.BestFitColumns();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens a picker of service accounts filtered by the text already typed, and writes the
        /// chosen code back into the egitim box.
        /// </summary>
        private void txtegitim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else
                { SharedForms.Loading.Show(this.Size, this.Location); }
                // The current text is the search key; an empty box passes an empty string to the
                // search.
                TeldaRia.DefaultReturn dfr = mdlmikro.HizmetHesaplariKodaGoreAra(txtegitim.Text);
                if (dfr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Sonuc is JSON that deserializes into a DataTable, which F10 shows as a pick list
                // sized and placed like this form.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open and is re-enabled after
                // it is disposed.
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    // GetValue(0) reads the first column of the picked row, taken as the code. If
                    // nothing was picked, the text is left unchanged.
                    txtegitim.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                // An exception can happen after Enabled was set to false, so the catch re-enables
                // the form and closes the overlay.
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the header settings and saves them together with all grid rows in one Kaydet
        /// call.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else
                { SharedForms.Loading.Show(this.Size, this.Location); }
                // Commits any cell still being edited into its Src item; without this, the last
                // tick or amount typed would be missing from ds.
                gridview.PostEditor();
                mdl_1018_hizmetsatissozlesmesi.BaseClass basecls = new mdl_1018_hizmetsatissozlesmesi.BaseClass();
                basecls.egitimhizmetkodu = txtegitim.Text;
                basecls.yemekhizmetkodu = txtyemek.Text;
                basecls.sorumlulukmerkezi = txtsorumluluk.Text;
                // Only the date part is sent, so any time of day in the editor is dropped.
                basecls.vadebaslangic = dtvade.DateTime.Date;
                // The spin editor holds a decimal, which is turned into an int for the instalment
                // count.
                basecls.taksitsayisi = TeldaRia.Tools.Tamsayi(spintaksit.Value);
                basecls.sinifsubekodu = "";
				// Each Aktar check box gives a flag for its service code, the education, meal and
				// study ones.
				basecls.egitimaktar = chkegitim.Checked;
				basecls.yemekaktar = chkyeme.Checked;
                basecls.etuthizmetkodu = txtetut.Text;
                basecls.etutaktar = chketut.Checked;
                // The whole ds list is passed, ticked and unticked rows alike.
                DefaultReturn dfr = mdl.Kaydet(basecls, ds);
                if (dfr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reset handler ignores its arguments, so calling it with nulls is fine.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the education search, writing the picked code into the meal box.
        /// </summary>
        private void txtyemek_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else
                { SharedForms.Loading.Show(this.Size, this.Location); }
                TeldaRia.DefaultReturn dfr = mdlmikro.HizmetHesaplariKodaGoreAra(txtyemek.Text);
                if (dfr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtyemek.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same picker flow, but it searches responsibility centres instead of service accounts.
        /// </summary>
        private void txtsorumluluk_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else
                { SharedForms.Loading.Show(this.Size, this.Location); }
                TeldaRia.DefaultReturn dfr = mdlmikro.SorumlulukMerkeziKodaGoreAra(txtsorumluluk.Text);
                if (dfr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtsorumluluk.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets sec to true on every row.
        /// </summary>
        private void btntumunuisaretle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridview.RowCount; i++)
            {
                // With grouping off, row handles 0 to RowCount-1 are the data rows, and the values
                // go straight into the matching Src items.
                gridview.SetRowCellValue(i, gridview.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Mirror of the mark-all handler, setting sec to false on every row.
        /// </summary>
        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridview.RowCount; i++)
            {
                gridview.SetRowCellValue(i, gridview.Columns["sec"], false);
            }
        }

        /// <summary>
        /// Returns the form to its start state; it also runs after each successful save.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ds = new List<mdl_1018_hizmetsatissozlesmesi.Src>();
            // Setting the school level to null fires its changed handler, which finds no selected
            // row and loads nothing.
            lookupokulduzeyi.EditValue = null;
            lookupsinifduzeyi.Properties.DataSource = null;
            lookupsinifsubesi.Properties.DataSource = null;
            txtegitim.Text = string.Empty;
            txtyemek.Text = string.Empty;
            txtetut.Text = string.Empty;
            txtsorumluluk.Text = string.Empty;
            // Default first due date is the 30th day of month 9 of the current year; for a run in
            // year Y it gives 30.09.Y. Ten instalments is the default count.
            dtvade.EditValue = new DateTime(DateTime.Now.Year, 09, 30);
            spintaksit.EditValue = 10;
            // Binds the fresh empty list, so the old rows disappear from the grid.
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            lookupokulduzeyi.Focus();
        }

        /// <summary>
        /// Sets the same defaults as the reset, without touching the lookups or the grid, and puts
        /// focus on the school-level lookup.
        /// </summary>
        private void frm_1018_hizmetsatissozlesmesi_Load(object sender, EventArgs e)
        {
            txtegitim.Text = string.Empty;
            txtetut.Text = string.Empty;
            txtyemek.Text = string.Empty;
            txtsorumluluk.Text = string.Empty;
            dtvade.EditValue = new DateTime(DateTime.Now.Year, 09, 30);
            spintaksit.EditValue = 10;
            lookupokulduzeyi.Select();
        }

        /// <summary>
        /// Same picker flow as the education search, writing the picked code into the study box.
        /// </summary>
        private void txtetut_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else
                { SharedForms.Loading.Show(this.Size, this.Location); }
                TeldaRia.DefaultReturn dfr = mdlmikro.HizmetHesaplariKodaGoreAra(txtetut.Text);
                if (dfr.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dfr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dfr.Sonuc);
                F10 frm = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    txtetut.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                // Restores the form and overlay state if the search or the picker throws.
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
