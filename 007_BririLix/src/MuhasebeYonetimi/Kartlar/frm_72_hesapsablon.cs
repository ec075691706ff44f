/*
 * Edits a report template held in memory: dshesap is a list of account rows shown in the left
 * grid, and each row carries its own list of detail lines, which the right grid shows for the
 * focused row. Two hidden floating dock panels work as entry dialogs, one for account rows and one
 * for detail lines. In each panel an invisible label holds the guid of the row being edited, and
 * an invisible check box tells edit mode from add mode. The model object is used to list, load and
 * save templates and to delete rows by id; every other change happens on the lists. After each
 * change RefreshSablonGrid rebinds the grid and rebuilds the list of linkable accounts, which
 * feeds both linked-account pickers. Loading runs from the template-name button through the picker
 * dialog and Getir into dshesap, and focus changes in the left grid drive the detail grid through
 * DetayGoster.
 */
using Utilities = TeldaRia.Utilities;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking;
using Newtonsoft.Json;

namespace BririLix.MuhasebeYonetimi.Kartlar
{
    public partial class frm_72_hesapsablon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Built in the constructor from the current session; every server call on this form
        /// (Listele, Getir, Kaydet, HesapSatirSil, DetaySatirSil) goes through this instance.
        /// </summary>
        mdl_72_gelirtablosusablon mdl;
        /// <summary>
        /// Working list of account rows; the template grid binds to it directly, so its order is
        /// the display order and the order sirano is renumbered in. It is replaced on load, new and
        /// save-as, which is why RefreshSablonGrid rebinds instead of just refreshing.
        /// </summary>
        List<mdl_72_gelirtablosusablon.HesapBilgileri> dshesap;
        /// <summary>
        /// Rows offered as link targets; RefreshSablonGrid rebuilds it from dshesap each time, so
        /// it is never edited in place.
        /// </summary>
        List<mdl_72_gelirtablosusablon.HesapBilgileri> dsbaglihesaplar;
        /// <summary>
        /// Points at the focused row's own dssatirbilgileri list rather than a copy, so adding to
        /// or removing from either one changes the other.
        /// </summary>
        List<mdl_72_gelirtablosusablon.SatirBilgileri> dshesapsatir;
        Sistem.Tools tl = new Sistem.Tools();
        public frm_72_hesapsablon()
        {
            // Runs before anything else in the constructor, because the bindings below refer to
            // the designer-created controls.
            InitializeComponent();
            mdl = new mdl_72_gelirtablosusablon(Utilities.Oturum.o, Utilities.Oturum.o.session);
            dshesap = new List<mdl_72_gelirtablosusablon.HesapBilgileri>();
            dsbaglihesaplar = new List<mdl_72_gelirtablosusablon.HesapBilgileri>();
            dshesapsatir = new List<mdl_72_gelirtablosusablon.SatirBilgileri>();
            #region LOOKUP ITEM LOAD
            // Each lookup gets an enum-derived list with Key as the stored value and Value as the
            // shown text; the handlers later cast EditValue back to the enum and write it as an
            // int, so Key is the value exchanged with the rows.
            lookUpHesapTipi.Properties.DataSource = Tools.EnumtoList<mdl_72_gelirtablosusablon.HESAPTIPLERI>();
            lookUpHesapTipi.Properties.PopulateColumns();
            lookUpHesapTipi.Properties.ValueMember = "Key";
            lookUpHesapTipi.Properties.DisplayMember = "Value";
            lookUpDtyIslemTipi.Properties.DataSource = Tools.EnumtoList<mdl_72_gelirtablosusablon.ISLEM>();
            lookUpDtyIslemTipi.Properties.PopulateColumns();
            lookUpDtyIslemTipi.Properties.ValueMember = "Key";
            lookUpDtyIslemTipi.Properties.DisplayMember = "Value";
            // The three filter lookups use the same FILTER enum, but each gets its own list from a
            // separate EnumtoList call.
            lookUpDtyHesapFilter.Properties.DataSource = Tools.EnumtoList<FILTER>();
            lookUpDtyHesapFilter.Properties.PopulateColumns();
            lookUpDtyHesapFilter.Properties.ValueMember = "Key";
            lookUpDtyHesapFilter.Properties.DisplayMember = "Value";
            lookUpDtySrmFilter.Properties.DataSource = Tools.EnumtoList<FILTER>();
            lookUpDtySrmFilter.Properties.PopulateColumns();
            lookUpDtySrmFilter.Properties.ValueMember = "Key";
            lookUpDtySrmFilter.Properties.DisplayMember = "Value";
            lookUpDtyProjeFilter.Properties.DataSource = Tools.EnumtoList<FILTER>();
            lookUpDtyProjeFilter.Properties.PopulateColumns();
            lookUpDtyProjeFilter.Properties.ValueMember = "Key";
            lookUpDtyProjeFilter.Properties.DisplayMember = "Value";
            #endregion
            // Binding the still-empty typed list lets PopulateColumns create one column per
            // HesapBilgileri property before any data exists.
            gridcontrolsablon.DataSource = dshesap;
            gridviewsablon.PopulateColumns();
            // Makes the data columns read-only; it runs before the button columns are added, so
            // those two stay editable and their buttons can still receive clicks.
            for (int i = 0; i < gridviewsablon.Columns.Count; i++)
            {
                gridviewsablon.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Builds an in-cell edit button: with the text editor hidden only the glyph shows, and
            // a click reaches Btnedit_ButtonClick, which acts on the focused row and not on the
            // clicked cell's value.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit1.ButtonClick += Btnedit_ButtonClick;
            repositoryItemButtonEdit1.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit1.Buttons[0].Kind =
                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit1.Buttons[0].ImageOptions.Image =
                DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            // The field names match no property, so these are unbound columns; RefreshSablonGrid
            // looks them up by these names to set their widths, and renaming one here means
            // renaming it there too.
            GridColumn btnedit = gridviewsablon.Columns.AddVisible("btnedit", "Düzenle");
            btnedit.ColumnEdit = repositoryItemButtonEdit1;
            btnedit.Width = 15;

            // Delete button column built the same way, routed to Btnsil_ButtonClick.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2.ButtonClick += Btnsil_ButtonClick;
            repositoryItemButtonEdit2.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit2.Buttons[0].Kind =
                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit2.Buttons[0].ImageOptions.Image =
                DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/delete_16x16.png");
            GridColumn btnsil = gridviewsablon.Columns.AddVisible("btnsil", "Sil");
            btnsil.ColumnEdit = repositoryItemButtonEdit2;
            btnsil.Width = 15;
            // Hooks both search boxes so that a choice made in either one fills both the code and
            // the name.
            txthesapkod.Selected += txthesapkod_Selected;
            txthesapisim.Selected += txthesapisim_Selected;
            dsbaglihesaplar = new List<mdl_72_gelirtablosusablon.HesapBilgileri>();
            // Binding before PopulateViewColumns lets the popup view build its columns from the
            // HesapBilgileri type.
            searchLookUpBagliHesaplar.Properties.DataSource = dsbaglihesaplar;
            searchLookUpBagliHesaplar.Properties.PopulateViewColumns();
            // ValueMember satirid makes EditValue the guid of the linked row, which is why
            // Btnedit_ButtonClick can assign baglihesapID to it directly.
            searchLookUpBagliHesaplar.Properties.DisplayMember = "hesapkodu";
            searchLookUpBagliHesaplar.Properties.ValueMember = "satirid";
            // Hides columns by name; each name must stay a HesapBilgileri property, otherwise the
            // indexer yields no column and setting VisibleIndex throws inside the constructor.
            searchLookUpBagliHesaplar.Properties.View.Columns["sirano"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["red"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["green"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["blue"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["renkkodu"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["baglihesap"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["goster"].VisibleIndex = -1;
            searchLookUpBagliHesaplar.Properties.View.Columns["tipisim"].VisibleIndex = -1;

            // The detail grid starts on the empty list created above and is rebound later by
            // RefreshDetailsGrid.
            gridControlDetails.DataSource = dshesapsatir;
            gridviewDetails.PopulateColumns();

            // Same read-only loop as for the template grid, again placed before the button columns
            // so they stay clickable.
            for (int i = 0; i < gridviewDetails.Columns.Count; i++)
            {
                gridviewDetails.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Detail edit button, routed to btndetayedit_ButtonClick; its field name btndetayedit
            // is looked up again in RefreshDetailsGrid.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3.ButtonClick += btndetayedit_ButtonClick;
            repositoryItemButtonEdit3.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit3.Buttons[0].Kind =
                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit3.Buttons[0].ImageOptions.Image =
                DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            GridColumn newbtnedit = gridviewDetails.Columns.AddVisible("btndetayedit", "Düzenle");
            newbtnedit.ColumnEdit = repositoryItemButtonEdit3;
            newbtnedit.Width = 15;

            // Detail delete button, routed to btndetaysil_ButtonClick; field name btndetaysil is
            // looked up in RefreshDetailsGrid.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit4.ButtonClick += btndetaysil_ButtonClick;
            repositoryItemButtonEdit4.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit4.Buttons[0].Kind =
                DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit4.Buttons[0].ImageOptions.Image =
                DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/delete_16x16.png");
            GridColumn newbtnsil = gridviewDetails.Columns.AddVisible("btndetaysil", "Sil");
            newbtnsil.ColumnEdit = repositoryItemButtonEdit4;
            newbtnsil.Width = 15;
        }

        /// <summary>
        /// Deletes the focused detail line after a Yes/No prompt: first on the server by satirguid,
        /// then from the focused template row's list, and then both grids are rebound.
        /// </summary>
        private void btndetaysil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Silmek istediğinizden emin misiniz?", Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                mdl_72_gelirtablosusablon.SatirBilgileri row = (mdl_72_gelirtablosusablon.SatirBilgileri)gridviewDetails.GetFocusedRow();
                // The server delete comes first, and the line is removed in memory only when
                // Basarili is true, so a failed call leaves both grids unchanged.
                DefaultReturn dr = mdl.DetaySatirSil(row.satirguid);
                if (!dr.Basarili)
                {
                    // The failure pattern used across the form: close any loading overlay, disable
                    // the form while the message box is up, then enable it again.
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The handle is saved because RefreshSablonGrid sets DataSource to null and back,
                // which moves focus; it is restored after both refreshes.
                int rh = gridviewsablon.FocusedRowHandle;
                mdl_72_gelirtablosusablon.HesapBilgileri ds = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
                // RemoveAll drops every line carrying this guid from the row's own list, which
                // dshesapsatir then points at again.
                ds.dssatirbilgileri.RemoveAll(x => x.satirguid == row.satirguid);
                dshesapsatir = new List<mdl_72_gelirtablosusablon.SatirBilgileri>();
                dshesapsatir = ds.dssatirbilgileri;
                RefreshSablonGrid();
                RefreshDetailsGrid();
                // Putting focus back on the same template row keeps the detail grid tied to the
                // row the line was deleted from.
                gridviewsablon.FocusedRowHandle = rh;

            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast when no row is focused, ends here and is
                // shown with its full text.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Fills the detail panel from the focused detail line and opens it in edit mode.
        /// lbldetayguid gets the line's guid, so btnhesapdetayekle finds that line and updates it
        /// instead of adding a new one.
        /// </summary>
        private void btndetayedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                mdl_72_gelirtablosusablon.HesapBilgileri ds = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
                mdl_72_gelirtablosusablon.SatirBilgileri row = (mdl_72_gelirtablosusablon.SatirBilgileri)gridviewDetails.GetFocusedRow();
                lbldetayguid.Text = row.satirguid.ToString();
                // The enum fields are written as ints because that is what the lookups' Key values
                // are compared against.
                lookUpDtyIslemTipi.EditValue = (int)row.islemtipi;
                txtdtyhesap.Text = row.hesap;
                lookUpDtyHesapFilter.EditValue = (int)row.hesapfilter;
                txtdtysrm.Text = row.srmmerkezi;
                lookUpDtySrmFilter.EditValue = (int)row.srmfilter;
                txtdtyproje.Text = row.proje;
                lookUpDtyProjeFilter.EditValue = (int)row.projefilter;
                if (ds.tipno == 3)
                {
                    searchLookUpBagliHesaplar.EditValue = row.anahesapguid;
                }
                else
                {
                    searchLookUpBagliHesaplar.EditValue = null;
                }
                // Checked means edit mode, so btnhesapdetayekle hides the panel after saving
                // instead of clearing it for another entry.
                chkdetayguncelle.Checked = true;
                // The float location comes from tl.EkraniOrtala, using the form's size and
                // position and the panel's float size, before the panel is made visible.
                dockdetay.FloatLocation = tl.EkraniOrtala(Size, Location, dockdetay.FloatSize.Width, dockdetay.FloatSize.Height);
                dockdetay.Visibility = DockVisibility.Visible;

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// After a name is picked, the selected record's code goes into the code box and its
        /// description into this box, keeping both boxes on the same record.
        /// </summary>
        private void txthesapisim_Selected(object sender, EventArgs e)
        {
            txthesapkod.SetText(txthesapisim.Kod);
            txthesapisim.SetText(txthesapisim.Aciklama);
        }

        /// <summary>
        /// Mirror of the handler above for a pick made in the code box.
        /// </summary>
        private void txthesapkod_Selected(object sender, EventArgs e)
        {
            txthesapkod.SetText(txthesapkod.Kod);
            txthesapisim.SetText(txthesapkod.Aciklama);
        }

        /// <summary>
        /// Deletes the focused account row after a prompt warning that its detail lines go with it.
        /// The server delete by satirid must succeed before the row is taken out of the grid.
        /// </summary>
        private void Btnsil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("İlgili Satıra Ait Satır Detaylarıda Silinecektir." + Environment.NewLine + "Silmek istediğinizden emin misiniz?", Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                mdl_72_gelirtablosusablon.HesapBilgileri ds = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
                DefaultReturn dr = mdl.HesapSatirSil(ds.satirid);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // DeleteRow removes the item from the bound dshesap list itself; the rebind then
                // also rebuilds the linkable-account list without it.
                gridviewsablon.DeleteRow(gridviewsablon.FocusedRowHandle);
                RefreshSablonGrid();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Loads the focused account row into the account panel for editing; lblhesapguid gets its
        /// satirid, so btnhesapekle matches that row and updates it.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                mdl_72_gelirtablosusablon.HesapBilgileri ds = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
                lblhesapguid.Text = ds.satirid.ToString();
                chkHesapGoster.Checked = ds.goster;
                txthesapkod.SetText(ds.hesapkodu);
                txthesapisim.SetText(ds.hesapismi);
                // Assigning the type raises lookUpHesapTipi_EditValueChanged, which enables or
                // disables the linked-account picker to suit the type.
                lookUpHesapTipi.EditValue = ds.tipno;
                colorEditRenk.EditValue = ds.renkkodu;
                // Only a row whose tipno is 1 gets its stored baglihesapID put back into the
                // picker; the picker is cleared for every other type.
                if (ds.tipno == 1)
                {
                    searchLookUpBagliHesaplar.EditValue = ds.baglihesapID;
                }
                else
                {
                    searchLookUpBagliHesaplar.EditValue = null;
                }
                // Marks edit mode, so saving closes the panel and puts focus back on the edited
                // row.
                chkupdate.Checked = true;
                dockhesapbilgileri.FloatLocation = tl.EkraniOrtala(Size, Location, dockhesapbilgileri.FloatSize.Width, dockhesapbilgileri.FloatSize.Height);
                dockhesapbilgileri.Visibility = DockVisibility.Visible;

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Rebinds the template grid and everything derived from dshesap. Setting null first makes
        /// the grid re-read the list, since List&lt;T&gt; raises no change notifications.
        /// </summary>
        private void RefreshSablonGrid()
        {
            gridcontrolsablon.DataSource = null;
            gridcontrolsablon.DataSource = dshesap;
            // BestFitColumns sizes every column to its content, and then the two button columns
            // get fixed widths of 60 and 30 pixels.
            gridviewsablon.BestFitColumns();
            gridviewsablon.Columns["btnedit"].Width = 60;
            gridviewsablon.Columns["btnsil"].Width = 30;
            dsbaglihesaplar = new List<mdl_72_gelirtablosusablon.HesapBilgileri>();
            // Only rows with tipno 0 can be link targets. Both linked-account pickers share this
            // one list, so they always offer the same choices.
            dsbaglihesaplar = dshesap.Where(x => x.tipno == 0).ToList();
            searchLookUpBagliHesaplar.Properties.DataSource = dsbaglihesaplar;
            searchLookUpBagliHesaplar.Refresh();
            searchLookUpDtyBagliHesaplar.Properties.DataSource = dsbaglihesaplar;
            searchLookUpDtyBagliHesaplar.Refresh();

            // The splitter is placed at the total column width minus 280, so the left panel
            // roughly fits the template grid. For example, columns summing to 900 px put the
            // splitter at 620.
            int width = 0;
            foreach (GridColumn row in gridviewsablon.Columns)
            {
                width = width + row.Width;
            }
            splitContainerControl1.SplitterPosition = width - 280;
        }
        /// <summary>
        /// Rebinds the detail grid to whatever list dshesapsatir points at now and resets the
        /// button column widths.
        /// </summary>
        private void RefreshDetailsGrid()
        {
            gridControlDetails.DataSource = null;
            gridControlDetails.DataSource = dshesapsatir;
            gridviewDetails.BestFitColumns();
            gridviewDetails.Columns["btndetayedit"].Width = 60;
            gridviewDetails.Columns["btndetaysil"].Width = 30;

        }
        /// <summary>
        /// Resets the account panel for a new row. A fresh guid goes into lblhesapguid, which
        /// matches no existing row, so the next save adds a row instead of updating one.
        /// </summary>
        private void HesapTemizle()
        {
            lblhesapguid.Text = Guid.NewGuid().ToString();
            lookUpHesapTipi.EditValue = null;
            txthesapkod.SetText(string.Empty);
            txthesapisim.SetText(string.Empty);
            colorEditRenk.EditValue = null;
            searchLookUpBagliHesaplar.EditValue = null;
            chkHesapGoster.Checked = true;
            // Unchecked means add mode: after a save the panel stays open and is cleared again for
            // the next entry.
            chkupdate.Checked = false;
            // Focus starts at the type lookup, since btnhesapekle refuses to save without a type.
            lookUpHesapTipi.Select();
        }
        /// <summary>
        /// Same reset for the detail panel: a new line guid, empty fields and add mode, with focus
        /// on the operation type that btnhesapdetayekle requires.
        /// </summary>
        private void HesapDetayTemizle()
        {
            lookUpDtyIslemTipi.EditValue = null;
            lbldetayguid.Text = Guid.NewGuid().ToString();
            txtdtyhesap.Text = string.Empty;
            lookUpDtyHesapFilter.EditValue = null;
            txtdtysrm.Text = string.Empty;
            lookUpDtySrmFilter.EditValue = null;
            txtdtyproje.Text = string.Empty;
            lookUpDtyProjeFilter.EditValue = null;
            chkdetayguncelle.Checked = false;
            searchLookUpDtyBagliHesaplar.EditValue = null;
            lookUpDtyIslemTipi.Select();
        }

        /// <summary>
        /// Opens a template: Listele returns JSON that becomes a DataTable for the F10 picker
        /// dialog. The picked value from column 0 becomes the template name, and Getir loads that
        /// template's rows into dshesap.
        /// </summary>
        private void txtsablonadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DefaultReturn dr = mdl.Listele();
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                // The form stays disabled while the modal picker is open and is enabled again
                // after it is disposed.
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    // Only a confirmed selection changes the name; if the dialog is closed without
                    // one, the load below still runs with whatever text the box already holds.
                    txtsablonadi.Text = Tools.getstring(frm.GetValue(0));
                }
                frm.Dispose();
                Enabled = true;
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                dr = mdl.Getir(txtsablonadi.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // dshesap is replaced by a new list here, so the grid shows it only after the
                // RefreshSablonGrid call below rebinds it.
                dshesap = JsonConvert.DeserializeObject<List<mdl_72_gelirtablosusablon.HesapBilgileri>>(dr.Sonuc);
                // The template type is taken from the first row's tip, which btnhesapekle copies
                // from cmbtip into every row; an empty result leaves the combo as it was.
                if (dshesap.Count > 0)
                    cmbtip.SelectedIndex = Tools.Tamsayi(dshesap[0].tip);
                RefreshSablonGrid();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Points the detail grid at the focused template row's own line list.
        /// </summary>
        private void DetayGoster()
        {
            // Returns without change when no valid row is focused, such as in an empty grid.
            if (!gridviewsablon.IsValidRowHandle(gridviewsablon.FocusedRowHandle))
                return;
            
            mdl_72_gelirtablosusablon.HesapBilgileri ds = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
            dshesapsatir = new List<mdl_72_gelirtablosusablon.SatirBilgileri>();
            dshesapsatir = ds.dssatirbilgileri;
            RefreshDetailsGrid();
        }

        /// <summary>
        /// Any focus move in the template grid, including the moves caused by rebinding, re-runs
        /// DetayGoster, so the right grid follows the left one.
        /// </summary>
        private void gridviewsablon_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DetayGoster();
        }

        /// <summary>
        /// Enables the linked-account picker only for ARA rows, the only type that btnhesapekle
        /// requires a link for.
        /// </summary>
        private void lookUpHesapTipi_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is null after HesapTemizle clears the lookup, and casting null to the enum
            // would throw.
            if (lookUpHesapTipi.EditValue == null)
            {
                return;
            }
            switch ((mdl_72_gelirtablosusablon.HESAPTIPLERI)lookUpHesapTipi.EditValue)
            {
                // These three types cannot link to another row, so the picker is disabled; any
                // value not listed leaves its Enabled state as it was.
                case mdl_72_gelirtablosusablon.HESAPTIPLERI.YEKUN:
                case mdl_72_gelirtablosusablon.HESAPTIPLERI.YARDIMCI:
                case mdl_72_gelirtablosusablon.HESAPTIPLERI.BOSLUK:
                    {
                        searchLookUpBagliHesaplar.Enabled = false;
                        break;
                    }

                case mdl_72_gelirtablosusablon.HESAPTIPLERI.ARA:
                    {
                        searchLookUpBagliHesaplar.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Gives both search boxes the same connection, user, menu number from the form's Tag and
        /// table. They differ only in AramaTipi, so one searches by code and the other by name.
        /// </summary>
        private void frm_72_hesapsablon_Load(object sender, EventArgs e)
        {
            ReelClassLibrary.Sistem.Ortak.BAGLANTI baglanti = new ReelClassLibrary.Sistem.Ortak.BAGLANTI();
            baglanti.ConnectionString = Utilities.Oturum.o.connectionstring;
            baglanti.DataBase = Utilities.Oturum.o.session.erp.erpdbname;
            txthesapkod.baglanti = baglanti;
            txthesapkod.UserID = Utilities.Oturum.o.session.userid;
            // The user group is fixed at 0 for both boxes rather than taken from the session.
            txthesapkod.UserGroupID = 0;
            txthesapkod.MenuNo = Tools.Tamsayi(Tag);
            txthesapkod.TabloAdi = TABLO_DOSYANO._120_TEMEL_CARI_KARTLARI;
            txthesapkod.AramaTipi = ARAMATIPLERI.HESAPKODU;

            txthesapisim.baglanti = baglanti;
            txthesapisim.UserID = Utilities.Oturum.o.session.userid;
            txthesapisim.UserGroupID = 0;
            txthesapisim.MenuNo = Tools.Tamsayi(Tag);
            txthesapisim.TabloAdi = TABLO_DOSYANO._120_TEMEL_CARI_KARTLARI;
            txthesapisim.AramaTipi = ARAMATIPLERI.HESAPISMI;
        }

        /// <summary>
        /// Opens the account panel in add mode: it is cleared first, so it gets a new guid, and
        /// then placed and shown.
        /// </summary>
        private void btnhesapsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HesapTemizle();
            dockhesapbilgileri.FloatLocation = tl.EkraniOrtala(Size, Location, dockhesapbilgileri.FloatSize.Width, dockhesapbilgileri.FloatSize.Height);
            dockhesapbilgileri.Visibility = DockVisibility.Visible;
        }

        /// <summary>
        /// Saves the account panel into dshesap. A row whose satirid equals the guid in
        /// lblhesapguid is updated; otherwise a new row is appended.
        /// </summary>
        private void btnhesapekle_Click(object sender, EventArgs e)
        {
            // A type is required, because it decides tipno, tipisim and whether a linked row is
            // needed.
            if (lookUpHesapTipi.EditValue == null)
            {
                tl.MesajGoster(Text, "Hesap Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                lookUpHesapTipi.Focus();
                return ;
            }
            mdl_72_gelirtablosusablon.HESAPTIPLERI hesaptipi = (mdl_72_gelirtablosusablon.HESAPTIPLERI)lookUpHesapTipi.EditValue;
            // GetSelectedDataRow returns the HesapBilgileri item chosen in the picker, or null
            // when nothing is chosen.
            mdl_72_gelirtablosusablon.HesapBilgileri satir = (mdl_72_gelirtablosusablon.HesapBilgileri)searchLookUpBagliHesaplar.GetSelectedDataRow();
            // An ARA row must name its parent row, because its baglihesap and baglihesapID are
            // copied from that selection below.
            if (hesaptipi==mdl_72_gelirtablosusablon.HESAPTIPLERI.ARA)
            {
                if(satir==null)
                {
                    tl.MesajGoster(Text, "Ara Hesabın Bağlı Olacağı Ana Hesap Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    searchLookUpBagliHesaplar.Focus();
                    return;
                }
            }
            // Focus is saved so edit mode can return to the same row after the rebind.
            int n = gridviewsablon.FocusedRowHandle;
            mdl_72_gelirtablosusablon.HesapBilgileri h = dshesap.Find(x => x.satirid == Tools.getguid(lblhesapguid.Text));
            if (h == null)
            {
                mdl_72_gelirtablosusablon.HesapBilgileri ds = new mdl_72_gelirtablosusablon.HesapBilgileri();
                ds.goster = chkHesapGoster.Checked;
                // tip stores the template type combo's index on every row; it is -1 when no type
                // is chosen, and loading reads it back from the first row.
                ds.tip = cmbtip.SelectedIndex;
                // A new row goes at the end with sirano one past the current count; with 4 rows
                // the new one gets sirano 5.
                ds.sirano = dshesap.Count + 1;
                ds.hesapkodu = txthesapkod.GetText();
                ds.hesapismi = txthesapisim.GetText();
                ds.tipno = (int)hesaptipi;
                ds.tipisim = hesaptipi.ToString();
                // The colour is kept as separate red, green and blue bytes read from the colour
                // editor.
                ds.red = colorEditRenk.Color.R;
                ds.green = colorEditRenk.Color.G;
                ds.blue = colorEditRenk.Color.B;
                ds.satirid = Tools.getguid(lblhesapguid.Text);
                // On a new row the link fields are set only for ARA; in the update branch below,
                // other types leave the row's earlier link fields as they were.
                if(hesaptipi==mdl_72_gelirtablosusablon.HESAPTIPLERI.ARA)
                {
                    ds.baglihesap = satir.hesapkodu;
                    ds.baglihesapID = satir.satirid;
                }
                dshesap.Add(ds);
            }
            else
            {
                h.goster = chkHesapGoster.Checked;
                h.tip = cmbtip.SelectedIndex;
                h.hesapkodu = txthesapkod.GetText();
                h.hesapismi = txthesapisim.GetText();
                h.tipno = (int)hesaptipi;
                h.tipisim = hesaptipi.ToString();
                h.red = colorEditRenk.Color.R;
                h.green = colorEditRenk.Color.G;
                h.blue = colorEditRenk.Color.B;
                h.satirid = Tools.getguid(lblhesapguid.Text);
                if (hesaptipi == mdl_72_gelirtablosusablon.HESAPTIPLERI.ARA)
                {
                    h.baglihesap = satir.hesapkodu;
                    h.baglihesapID = satir.satirid;
                }
            }
            RefreshSablonGrid();
            // Edit mode hides the panel and restores focus. Add mode clears the panel for another
            // entry and focuses the last row, which is the one just appended; with 5 rows that is
            // handle 4.
            if (chkupdate.Checked)
            {
                dockhesapbilgileri.Visibility = DockVisibility.Hidden;
                gridviewsablon.FocusedRowHandle = n;

            }
            else
            {
                HesapTemizle();
                gridviewsablon.FocusedRowHandle = gridviewsablon.RowCount - 1;
            }


        }

        /// <summary>
        /// Only hides the panel; the fields keep their values until the next HesapTemizle or
        /// Btnedit fills them.
        /// </summary>
        private void btnhesapkapat_Click(object sender, EventArgs e)
        {
            dockhesapbilgileri.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Opens the detail panel in add mode for the focused account row, enabling fields to suit
        /// that row's type.
        /// </summary>
        private void btndetayekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dockdetay.FloatLocation = tl.EkraniOrtala(Size, Location, dockdetay.FloatSize.Width, dockdetay.FloatSize.Height);
            HesapDetayTemizle();
            mdl_72_gelirtablosusablon.HesapBilgileri seccill = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
            // With no focused template row the panel is cleared but not shown.
            if (seccill == null)
                return;
            // For a tipno 3 row only the operation type and the linked account can be entered. For
            // any other type the account, cost-centre and project fields with their filters are
            // enabled and the linked account is disabled.
            if (seccill.tipno == 3)
            {
                lookUpDtyIslemTipi.Enabled = true;
                txtdtyhesap.Enabled = false;
                lookUpDtyHesapFilter.Enabled = false;
                txtdtysrm.Enabled = false;
                lookUpDtySrmFilter.Enabled = false;
                txtdtyproje.Enabled = false;
                lookUpDtyProjeFilter.Enabled = false;
                searchLookUpDtyBagliHesaplar.Enabled = true;
            }
            else
            {
                lookUpDtyIslemTipi.Enabled = true;
                txtdtyhesap.Enabled = true;
                lookUpDtyHesapFilter.Enabled = true;
                txtdtysrm.Enabled = true;
                lookUpDtySrmFilter.Enabled = true;
                txtdtyproje.Enabled = true;
                lookUpDtyProjeFilter.Enabled = true;
                searchLookUpDtyBagliHesaplar.Enabled = false;
            }
            dockdetay.Visibility = DockVisibility.Visible;
        }

        /// <summary>
        /// Saves the detail panel into the focused account row's line list, updating the line whose
        /// satirguid matches lbldetayguid or adding a new one.
        /// </summary>
        private void btnhesapdetayekle_Click(object sender, EventArgs e)
        {
            if (lookUpDtyIslemTipi.EditValue == null)
            {
                tl.MesajGoster(Text, "İşlem Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                lookUpDtyIslemTipi.Focus();
                return;
            }
            mdl_72_gelirtablosusablon.HesapBilgileri hesap = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
            // The checks follow the fields btndetayekle enabled: tipno 3 needs a linked account,
            // and other types need an account text and an account filter.
            if(hesap.tipno==3)
            {
                if(searchLookUpDtyBagliHesaplar.EditValue==null)
                {
                    tl.MesajGoster(Text, "Bağlı Hesap Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    searchLookUpDtyBagliHesaplar.Focus();
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtdtyhesap.Text))
                {
                    tl.MesajGoster(Text, "Hesap Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    txtdtyhesap.Focus();
                    return;
                }
                if (lookUpDtyHesapFilter.EditValue == null)
                {
                    tl.MesajGoster(Text, "Hesap Filtresi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    lookUpDtyHesapFilter.Focus();
                    return;
                }
            }
            // The selected linked row, or null when none is chosen; null is stored below as
            // Guid.Empty with an empty code.
            mdl_72_gelirtablosusablon.HesapBilgileri anahesap = (mdl_72_gelirtablosusablon.HesapBilgileri)searchLookUpDtyBagliHesaplar.GetSelectedDataRow();
            mdl_72_gelirtablosusablon.SatirBilgileri ds = hesap.dssatirbilgileri.Find(x => x.satirguid == Tools.getguid(lbldetayguid.Text));
            if (ds == null)
            {
                mdl_72_gelirtablosusablon.SatirBilgileri dsnew = new mdl_72_gelirtablosusablon.SatirBilgileri();
                dsnew.islemtipi = (mdl_72_gelirtablosusablon.ISLEM)lookUpDtyIslemTipi.EditValue;
                dsnew.satirguid = Tools.getguid(lbldetayguid.Text);
                // For a new line each text value is stored only with its filter. For example,
                // cost-centre text typed without a cost-centre filter is dropped.
                if(lookUpDtyHesapFilter.EditValue!=null)
                {
                    dsnew.hesapfilter = (FILTER)lookUpDtyHesapFilter.EditValue;
                    dsnew.hesap = txtdtyhesap.Text;
                }

                if (lookUpDtySrmFilter.EditValue != null)
                {
                    dsnew.srmfilter = (FILTER)lookUpDtySrmFilter.EditValue;
                    dsnew.srmmerkezi = txtdtysrm.Text;
                }

                if (lookUpDtyProjeFilter.EditValue != null)
                {
                    dsnew.projefilter = (FILTER)lookUpDtyProjeFilter.EditValue;
                    dsnew.proje = txtdtyproje.Text;
                }
                if (anahesap != null)
                {
                    dsnew.anahesapguid = anahesap.satirid;
                    dsnew.anahesapkodu = anahesap.hesapkodu;

                }
                else
                {
                    dsnew.anahesapguid = Guid.Empty;
                    dsnew.anahesapkodu = string.Empty;
                }
                hesap.dssatirbilgileri.Add(dsnew);
            }
            else
            {
                // Unlike the add branch, the account filter and text are written here without
                // checking the filter for null.
                ds.islemtipi = (mdl_72_gelirtablosusablon.ISLEM)lookUpDtyIslemTipi.EditValue;
                ds.hesapfilter = (FILTER)lookUpDtyHesapFilter.EditValue;
                ds.hesap = txtdtyhesap.Text;
                ds.satirguid = Tools.getguid(lbldetayguid.Text);
                if (lookUpDtySrmFilter.EditValue != null)
                {
                    ds.srmfilter = (FILTER)lookUpDtySrmFilter.EditValue;
                    ds.srmmerkezi = txtdtysrm.Text;
                }

                if (lookUpDtyProjeFilter.EditValue != null)
                {
                    ds.projefilter = (FILTER)lookUpDtyProjeFilter.EditValue;
                    ds.proje = txtdtyproje.Text;
                }
                if (anahesap != null)
                {
                    ds.anahesapguid = anahesap.satirid;
                    ds.anahesapkodu = anahesap.hesapkodu;
                }
                else
                {
                    ds.anahesapguid = Guid.Empty;
                    ds.anahesapkodu = string.Empty;
                }
            }
            // Both handles are saved before the rebind. The detail grid is not rebound directly
            // here; it is refreshed through gridviewsablon_FocusedRowChanged and DetayGoster when
            // the template focus moves during the rebind or is restored.
            int n1 = gridviewsablon.FocusedRowHandle;
            int n2 = gridviewDetails.FocusedRowHandle;
            RefreshSablonGrid();
            // Edit mode closes the panel and returns to the same line. Add mode keeps the panel
            // open, cleared, with focus on the last detail row, which is the line just added.
            if (chkdetayguncelle.Checked)
            {
                dockdetay.Visibility = DockVisibility.Hidden;
                gridviewsablon.FocusedRowHandle = n1;
                gridviewDetails.FocusedRowHandle = n2;
            }
            else
            {
                HesapDetayTemizle();
                gridviewsablon.FocusedRowHandle = n1;
                gridviewDetails.FocusedRowHandle = gridviewDetails.RowCount - 1;
            }

        }

        /// <summary>
        /// Only hides the detail panel; nothing is saved or cleared.
        /// </summary>
        private void btnhesapdetaykapat_Click(object sender, EventArgs e)
        {
            dockdetay.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Moves the focused row one place up in dshesap and renumbers sirano. This relies on row
        /// handles matching list positions, so the handle n is used as the insert index.
        /// </summary>
        private void btnup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int n = gridviewsablon.FocusedRowHandle - 1;
                // On the top row n is -1, which is no valid handle, so nothing moves.
                if (!gridviewsablon.IsValidRowHandle(n))
                    return;
                mdl_72_gelirtablosusablon.HesapBilgileri seccill = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
                // Example: rows A, B, C with C focused at handle 2 give n = 1; Remove and then
                // Insert give A, C, B, with sirano 1, 2, 3 and focus on handle 1.
                dshesap.Remove(seccill);
                dshesap.Insert(n, seccill);
                // Renumbering every row keeps sirano equal to the 1-based list position after the
                // move.
                int k = 1;
                foreach (mdl_72_gelirtablosusablon.HesapBilgileri item in dshesap)
                {
                    item.sirano = k;
                    k++;
                }
                RefreshSablonGrid();
                gridviewsablon.FocusedRowHandle = n;
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirror of btnup_ItemClick: on the bottom row n equals RowCount, which is invalid, so
        /// nothing moves.
        /// </summary>
        private void btndown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int n = gridviewsablon.FocusedRowHandle + 1;
                if (!gridviewsablon.IsValidRowHandle(n))
                    return;
                mdl_72_gelirtablosusablon.HesapBilgileri seccill = (mdl_72_gelirtablosusablon.HesapBilgileri)gridviewsablon.GetFocusedRow();
                dshesap.Remove(seccill);
                dshesap.Insert(n, seccill);
                int k = 1;
                foreach (mdl_72_gelirtablosusablon.HesapBilgileri item in dshesap)
                {
                    item.sirano = k;
                    k++;
                }
                RefreshSablonGrid();
                gridviewsablon.FocusedRowHandle = n;
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves a copy of the template under a new name. Every row and line gets new ids, while
        /// links inside the copy are rewritten so they point at the copied rows.
        /// </summary>
        private void btnsaveas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string sablonadi = DevExpress.XtraEditors.XtraInputBox.Show("Yeni Şablon Adı", "Farklı Kaydet", "");
                // Cancelling or entering an empty name stops before anything is copied or saved.
                if (string.IsNullOrEmpty(sablonadi))
                {
                    return;
                }
                // A JSON round trip creates new objects, so the id rewriting below does not touch
                // the rows still shown in the grid.
                List<mdl_72_gelirtablosusablon.HesapBilgileri> yenilist = JsonConvert.DeserializeObject<List< mdl_72_gelirtablosusablon.HesapBilgileri>>(Tools.tojson(dshesap));
                foreach (var item in yenilist)
                {
                    // For each row one new guid is made, and every reference to the row's old
                    // satirid is moved to it before satirid itself is changed. Detail lines in all
                    // rows are checked through anahesapguid, and rows through baglihesapID.
                    Guid yenis = Guid.NewGuid();
                    foreach (var item2 in yenilist)
                    {
                        // Example: if line L in row B has anahesapguid equal to row A's old id,
                        // then when A is processed L gets A's new guid, so the link survives in
                        // the copy.
                        foreach (mdl_72_gelirtablosusablon.SatirBilgileri row in item2.dssatirbilgileri.Where(x=>x.anahesapguid==item.satirid))
                        {
                            row.anahesapguid = yenis;
                        }
                    }
                    foreach (var item3 in yenilist.Where(x=>x.baglihesapID==item.satirid))
                    {
                        item3.baglihesapID = yenis;
                    }
                    item.satirid = yenis;
                    // Detail line guids have no references to them in this code, so each is simply
                    // replaced.
                    foreach (mdl_72_gelirtablosusablon.SatirBilgileri row in item.dssatirbilgileri)
                    {
                        row.satirguid = Guid.NewGuid();
                    }
                }
                // Type and emptiness are checked here on the copy, in the same order as in
                // btnkaydet.
                if (cmbtip.SelectedIndex < 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Hesap Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmbtip.Focus();
                    return;
                }
                else if (yenilist.Count == 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The combo's index is passed as the enum value, so the item order in cmbtip must
                // match that enum's numbering.
                DefaultReturn dr = mdl.Kaydet(yenilist, sablonadi, (ZallaNix.MuhasebeYonetimi.Raporlar.mdl_73_gelirtablosu.HesapTipi)cmbtip.SelectedIndex);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                Enabled = true;
                // After a successful copy the form is reset for a new template; the handler
                // ignores its arguments, so nulls are passed.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts an empty template: all three lists are replaced with new ones and both grids
        /// rebound. RefreshSablonGrid then also empties the linkable-account pickers.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtsablonadi.Text = string.Empty;
            dshesap = new List<mdl_72_gelirtablosusablon.HesapBilgileri>();
            dsbaglihesaplar = new List<mdl_72_gelirtablosusablon.HesapBilgileri>();
            dshesapsatir = new List<mdl_72_gelirtablosusablon.SatirBilgileri>();
            RefreshSablonGrid();
            RefreshDetailsGrid();
            // An index of -1 leaves the type unset, which blocks saving until a type is picked.
            cmbtip.SelectedIndex = -1;
            txtsablonadi.Focus();
        }

        /// <summary>
        /// Saves the working list under the name in txtsablonadi after checking the name, the type
        /// and that there is at least one row.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits any value still held by an open cell editor before the list
                // is read.
                gridviewsablon.PostEditor();

                if (string.IsNullOrEmpty(txtsablonadi.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Şablon Adını Giriniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtsablonadi.Focus();
                    return;
                }
                else if (cmbtip.SelectedIndex < 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Hesap Tipi Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    cmbtip.Focus();
                    return;
                }
                else if (dshesap.Count == 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // As in save-as, the combo index is cast directly to the report's enum type.
                DefaultReturn dr = mdl.Kaydet(dshesap, txtsablonadi.Text, (ZallaNix.MuhasebeYonetimi.Raporlar.mdl_73_gelirtablosu.HesapTipi)cmbtip.SelectedIndex);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
