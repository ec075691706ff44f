/*
 * Loads a list of mdl_368.Data rows through _mdl.Listele into a DevExpress grid, lets the user add
 * users, fill each row's Musteri and MusteriProje cells through a modal F10 picker, and sends the
 * whole list back through _mdl.Kaydet. The grid is bound to the _dataSource list, so the handlers
 * change the focused row object in place and then refresh the view instead of writing grid cells.
 * The MusteriProje picker opens only once the row has a MusteriId, and clearing the Musteri cell
 * clears the project fields too. A per-user XML layout file is restored on load and saved or
 * deleted from the ribbon; the same path expression is built in three places, and when that file
 * exists the automatic column best-fit is skipped.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.Sistem.Kartlar;
using ZallaNix.TMS.Operasyonlar;
using TeldaRia;
using static TeldaRia.enumarations;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_368 : RibbonForm
    {
        mdl_368 _mdl;
        Sistem.Tools _tl;
        /// <summary>
        /// Binding list for the grid: it is replaced by the Listele result on load and grows when
        /// users are added, and Kaydet receives it whole.
        /// </summary>
        List<mdl_368.Data> _dataSource;
        mdl_9_parametreler mdlparametre;
        mdl_3_kullanicimenuleri mdlmenu;
        /// <summary>
        /// Set only in the Load handler when the layout file exists; RefreshGrid then skips
        /// BestFitColumns so restored widths are not overwritten.
        /// </summary>
        bool IsAppearanceExist = false;
        /// <summary>
        /// Kept as fields because each one serves a whole grid column and carries its own
        /// SelectedIndexChanged handler.
        /// </summary>
        RepositoryItemImageComboBox cmbGiderGoruntuleme = new RepositoryItemImageComboBox();
        RepositoryItemImageComboBox cmbGiderEkleme = new RepositoryItemImageComboBox();
        public frm_368()
        {
            InitializeComponent();
            _mdl = new mdl_368(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _tl = new Sistem.Tools();
            _dataSource = new List<mdl_368.Data>();
            mdlparametre = new mdl_9_parametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlmenu = new mdl_3_kullanicimenuleri(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Binding the empty list and calling PopulateColumns creates one column per
            // mdl_368.Data property, which the name lookups below depend on; renaming one of those
            // properties breaks this constructor.
            gridControlListe.DataSource = _dataSource;
            gridViewListe.PopulateColumns();
            // VisibleIndex -1 hides the id columns but keeps them in the bound data, where the
            // picker handlers read and write them.
            gridViewListe.Columns["MusteriId"].VisibleIndex = -1;
            gridViewListe.Columns["MusteriProjeId"].VisibleIndex = -1;
            #region Repo Musteri
            // Cell editor with two buttons: button 0 (glyph, F10 key) opens the picker and button
            // 1 (Delete key) clears the cell. HideTextEditor stops typing, so the buttons are the
            // only way to change the value.
            RepositoryItemButtonEdit BtnCari = new RepositoryItemButtonEdit();
            BtnCari.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            BtnCari.Buttons[0].Kind = ButtonPredefines.Glyph;
            BtnCari.Buttons.Add(new EditorButton());
            BtnCari.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.Delete);
            BtnCari.Buttons[1].Kind = ButtonPredefines.Delete;
            BtnCari.TextEditStyle = TextEditStyles.HideTextEditor;
            BtnCari.ButtonClick += BtnMusteri_ButtonClick;
            gridViewListe.Columns["Musteri"].ColumnEdit = BtnCari;
            #endregion

            #region Repo Musteri Proje
            RepositoryItemButtonEdit BtnProje = new RepositoryItemButtonEdit();
            BtnProje.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            BtnProje.Buttons[0].Kind = ButtonPredefines.Glyph;
            BtnProje.Buttons.Add(new EditorButton());
            BtnProje.Buttons[1].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.Delete);
            BtnProje.Buttons[1].Kind = ButtonPredefines.Delete;
            BtnProje.TextEditStyle = TextEditStyles.HideTextEditor;
            BtnProje.ButtonClick += BtnProje_ButtonClick;
            gridViewListe.Columns["MusteriProje"].ColumnEdit = BtnProje;
            #endregion

            #region Repo
            // AddEnum fills the combo with the EvetHayir enum members, so the cell stores an enum
            // value rather than free text.
            cmbGiderGoruntuleme.Items.AddEnum<EvetHayir>();
            cmbGiderGoruntuleme.SelectedIndexChanged += CmbGiderGoruntuleme_SelectedIndexChanged;
            gridViewListe.Columns["GiderGörüntüleme"].ColumnEdit = cmbGiderGoruntuleme;

            cmbGiderEkleme.Items.AddEnum<EvetHayir>();
            cmbGiderEkleme.SelectedIndexChanged += CmbGiderEkleme_SelectedIndexChanged;
            gridViewListe.Columns["GiderEkleme"].ColumnEdit = cmbGiderEkleme;

            #endregion
        }
        /// <summary>
        /// PostEditor commits the new choice to the bound row as soon as the index changes, instead
        /// of waiting for the cell to lose focus.
        /// </summary>
        private void CmbGiderEkleme_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var editor = (sender as ImageComboBoxEdit);
                var intvalue = editor.SelectedIndex;
                var item = editor.Text;
                gridViewListe.PostEditor();
            }
            catch (Exception x)
            {
            }
        }
        private void CmbGiderGoruntuleme_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var editor = (sender as ImageComboBoxEdit);
                var intvalue = editor.SelectedIndex;
                var item = editor.Text;
                gridViewListe.PostEditor();
            }
            catch (Exception x)
            {
            }
        }
        /// <summary>
        /// Delete clears only the project fields of the focused row; the other button loads the
        /// projects for the row's MusteriId, pre-ticks those already chosen, shows the picker and
        /// writes the ticked rows back.
        /// </summary>
        private async void BtnProje_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    var line = ((mdl_368.Data)gridViewListe.GetFocusedRow());
                    line.MusteriProje = string.Empty;
                    line.MusteriProjeId = string.Empty;
                    gridViewListe.RefreshData();
                    gridViewListe.ShowEditor();
                    Loading.Close();
                }
                else
                {
                    mdl_368.Data row = ((mdl_368.Data)gridViewListe.GetFocusedRow());
                    // Without a MusteriId there is nothing to query, so the else branch just
                    // closes the loading indicator and shows no picker.
                    if (Tools.getstring(row.MusteriId) != "")
                    {
                        // The whole MusteriId string is passed, and it can hold several ids joined
                        // by ';' when more than one Musteri was picked.
                        DefaultReturn dr = _mdl.Projeler(Tools.getstring(row.MusteriId));
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        DataTable xdt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                        // Pre-selection: a stored value of "4;9;" splits into "4", "9" and an
                        // empty last piece, and each returned row whose Id text equals a piece
                        // gets IsSelected set to true. The returned table must therefore have both
                        // Id and IsSelected columns.
                        string[] ProjeId = Tools.getstring(row.MusteriProjeId).Split(';');
                        foreach (string item in ProjeId)
                        {
                            for (int i = 0; i < xdt.Rows.Count; i++)
                            {
                                if (xdt.Rows[i]["Id"].ToString() == item)
                                {
                                    xdt.Rows[i]["IsSelected"] = true;
                                }
                            }
                        }

                        var frm10 = new F10(xdt, this.Size, this.Location, true);
                        frm10.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                        Loading.Close();

                        // The form is disabled while the modal picker is open and enabled again
                        // afterwards; the catch block enables it too, so an error does not leave
                        // it locked.
                        Enabled = false;
                        frm10.ShowDialog();
                        frm10.gridviewf10.Columns[0].VisibleIndex = -1;
                        // Only a confirmed selection changes the row; if the picker closes
                        // otherwise, the existing values stay.
                        if (frm10.selected)
                        {
                            int[] selectedRows = frm10.GetSelectedRows();
                            string ProjeIdleri = "";
                            string Projeler = "";
                            for (int i = 0; i < selectedRows.Count(); i++)
                            {
                                int Id = Tools.Tamsayi(frm10.GetRowCellValue(selectedRows[i], "Id"));
                                string Proje = Tools.getstring(frm10.GetRowCellValue(selectedRows[i], "Name"));
                                // Each id and name is followed by ';', so picking ids 4 and 9
                                // stores "4;9;". This is the same format the Split above reads
                                // back when the picker opens again.
                                ProjeIdleri += Id + ";";
                                Projeler += Proje + ";";
                            }

                            var line = ((mdl_368.Data)gridViewListe.GetFocusedRow());
                            line.MusteriProje = Projeler;
                            line.MusteriProjeId = ProjeIdleri;
                            // RefreshData makes the grid show the changed object properties, and
                            // ShowEditor reopens the cell editor on the focused cell.
                            gridViewListe.RefreshData();
                            gridViewListe.ShowEditor();
                        }
                        frm10.Dispose();
                        Enabled = true;
                    }
                    else
                    {
                        Loading.Close();
                    }
                }
            }
            catch (Exception x)
            {
                // Any exception closes the loading indicator, enables the form again and shows the
                // full exception text.
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Same picker flow as the project column, except that Carileri takes no filter, names come
        /// from the "Unvan" column, and Delete clears both the Musteri and the MusteriProje fields.
        /// </summary>
        private async void BtnMusteri_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            try
            {
                Loading.Show(this.Size, this.Location);
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    var line = ((mdl_368.Data)gridViewListe.GetFocusedRow());
                    line.Musteri = string.Empty;
                    line.MusteriId = string.Empty;
                    line.MusteriProje = string.Empty;
                    line.MusteriProjeId = string.Empty;
                    gridViewListe.RefreshData();
                    gridViewListe.ShowEditor();
                    Loading.Close();
                }
                else
                {
                    // The focused row is captured before the dialog opens, and the result is
                    // written back to that same object.
                    mdl_368.Data line = ((mdl_368.Data)gridViewListe.GetFocusedRow());
                    DefaultReturn dr = _mdl.Carileri();
                    if (!dr.Basarili)
                    {
                        Loading.Close();
                        _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DataTable xdt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                    string[] MusteriId = Tools.getstring(line.MusteriId).Split(';');
                    foreach (string item in MusteriId)
                    {
                        for (int i = 0; i < xdt.Rows.Count; i++)
                        {
                            if (xdt.Rows[i]["Id"].ToString() == item)
                            {
                                xdt.Rows[i]["IsSelected"] = true;
                            }
                        }
                    }
                    var frm10 = new F10(xdt, this.Size, this.Location, true);
                    frm10.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                    Loading.Close();

                    Enabled = false;
                    frm10.ShowDialog();
                    frm10.gridviewf10.Columns[0].VisibleIndex = -1;
                    if (frm10.selected)
                    {
                        int[] selectedRows = frm10.GetSelectedRows();
                        string CariIdleri = "";
                        string Cariler = "";
                        for (int i = 0; i < selectedRows.Count(); i++)
                        {
                            int Id = Tools.Tamsayi(frm10.GetRowCellValue(selectedRows[i], "Id"));
                            string Musteri = Tools.getstring(frm10.GetRowCellValue(selectedRows[i], "Unvan"));
                            CariIdleri += Id + ";";
                            Cariler += Musteri + ";";
                        }

                        // Only the Musteri fields are replaced here; any MusteriProje values
                        // already on the row are left as they were.
                        line.Musteri = Cariler;
                        line.MusteriId = CariIdleri;
                        gridViewListe.RefreshData();
                        gridViewListe.ShowEditor();
                    }
                    frm10.Dispose();
                    Enabled = true;
                }
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void frm_368_Load(object sender, EventArgs e)
        {
            // If Listele fails, a warning is shown and the method returns early, so the saved
            // layout is not restored either.
            var x = _mdl.Listele();
            if (!x.Basarili)
            {
                _tl.ShowWarningMessage(this, this.Text, x.Sonuc);
                return;
            }
            // The list object is replaced here, so the grid must be rebound; RefreshGrid does
            // that.
            _dataSource = JsonConvert.DeserializeObject<List<mdl_368.Data>>(x.Sonuc);
            // This runs while IsAppearanceExist still has its earlier value, false on first load,
            // so best-fit is applied first and any restored layout then overrides it.
            RefreshGrid();

            try
            {
                IsAppearanceExist = false;
                // Layout file path: LayOutFolder\368_<userid>_gridViewListe.xml. The save and
                // delete handlers build the same string, so all three must stay in step.
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 368.ToString() + "_" +
                                     Utilities.Oturum.o.session.userid + "_" + gridViewListe.Name + ".xml";
                // Any exception from the restore or the existence check is swallowed, leaving
                // IsAppearanceExist false.
                gridViewListe.RestoreLayoutFromXml(path);
                if (System.IO.File.Exists(path))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception error)
            {
            }
        }
        /// <summary>
        /// Clearing DataSource before setting it again forces a full rebind, even when the same
        /// list instance is assigned again.
        /// </summary>
        void RefreshGrid()
        {
            gridControlListe.DataSource = null;
            gridControlListe.DataSource = _dataSource;
            if (!IsAppearanceExist)
            {
                gridViewListe.BestFitColumns();
            }
        }

        /// <summary>
        /// Opens a picker of users, leaving out those already in the grid, and adds the chosen user
        /// as a new row with empty Musteri and project fields.
        /// </summary>
        private void btnKullaniciYükle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                DefaultReturn dr = mdlparametre.KullaniciKodaGoreAra("");
                if (!dr.Basarili)
                {
                    Loading.Close();
                    _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable xdt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                for (int i = 0; i < xdt.Rows.Count; i++)
                {
                    // A returned row is dropped when its "Kullanıcı No" matches the UserId of any
                    // existing row. The i-- after RemoveAt keeps the loop from skipping the row
                    // that moves into index i: with rows [5, 7, 9] and 7 present, 7 is removed at
                    // i = 1, i goes back to 0, and the next pass checks 9 at index 1.
                    if (_dataSource.Where(x => x.UserId == Tools.Tamsayi(xdt.Rows[i]["Kullanıcı No"])).Count() > 0)
                    {
                        xdt.Rows.RemoveAt(i);
                        i--;
                    }
                }
                var frm10 = new F10(xdt, this.Size, this.Location);
                Loading.Close();

                Enabled = false;
                frm10.ShowDialog();
                frm10.gridviewf10.Columns[0].VisibleIndex = -1;
                if (frm10.selected)
                {
                    // Values 0, 1 and 2 from the picker are taken as UserId, UserKod and UserName
                    // by position, so this depends on the column order of the KullaniciKodaGoreAra
                    // result. Only one row is added per dialog.
                    _dataSource.Add(new mdl_368.Data()
                    {
                        UserId = Tools.Tamsayi(frm10.GetValue(0)),
                        UserKod = Tools.getstring(frm10.GetValue(1)),
                        UserName = Tools.getstring(frm10.GetValue(2))
                    });
                    gridControlListe.DataSource = _dataSource;
                    gridViewListe.RefreshData();
                }
                frm10.Dispose();
                Enabled = true;
            }
            catch (Exception x)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The whole list is sent in one call; a failed result shows its Sonuc text as a
                // warning, and success shows "OK".
                var x = _mdl.Kaydet(_dataSource);
                if (!x.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, x.Sonuc);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, "OK");

            }
            catch (Exception x)
            {
                _tl.MesajGoster(this.Text, x.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xls";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    var filepath = "";
                    // ChangeExtension forces the .xls extension, whatever the user typed in the
                    // dialog.
                    filepath = System.IO.Path.ChangeExtension(sf.FileName, ".xls");
                    DevExpress.XtraPrinting.XlsExportOptionsEx options = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    // WYSIWYG export writes the grid as displayed, and AutoWidth = false keeps the
                    // grid's own column widths in the sheet.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ÖRNEK FİRMA";
                    gridViewListe.OptionsPrint.AutoWidth = false;

                    gridViewListe.ExportToXls(filepath, options);

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" +
                        Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The exported path is handed to Process.Start only if the user answers
                        // Yes.
                        System.Diagnostics.Process.Start(filepath);
                    }
                }
                sf.Dispose();
            }
            catch (Exception x)
            {
                _tl.ShowErrorMessage(this, this.Text, x.ToString());
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves the current column layout to the per-user file that the Load handler
                // restores, so the change appears the next time the form opens.
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 368.ToString() + "_" +
                                     Utilities.Oturum.o.session.userid + "_" + gridViewListe.Name + ".xml";
                gridViewListe.SaveLayoutToXml(path);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception x)
            {

            }
        }

        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Deletes the per-user layout file if it exists. The open grid keeps its current
                // look, and automatic best-fit returns only when the form is loaded again.
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 368.ToString() + "_" +
                                     Utilities.Oturum.o.session.userid + "_" + gridViewListe.Name + ".xml";

                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception x)
            {

            }
        }
    }
}
