/*
 * Shows the purchase conditions of a single stock code in a read-only grid, with an edit button
 * column and a delete button column. Init must run before anything else, because it sets _Form,
 * which every dialog and message disables, and mdlsatinalma, which every data call uses. Listele
 * stores the stock code and loads the rows from JSON. Adding, editing and both delete paths then
 * call Listele(StokKodu) again to show the new state. Rows flagged sas_silindi are drawn grey, and
 * sas_bitis dates with a year of 1900 or earlier are shown blank.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.PririLia.Satinalma.Kartlar;
using BririLix.Sistem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaRia;
using ZallaNix.MIKRO.MDL;
using BririLix.SharedForms;

namespace BririLix.UserControl
{
    public partial class UC_StokSatinalmaSarti : XtraUserControl
    {
        Form _Form;
        int MenuNo;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// List bound to the grid. Listele and Temizle replace it rather than change it, so
        /// RefreshGrid must follow each replacement.
        /// </summary>
        List<LANVEVIK_SATINALMA_SARTLARI> dataSource;
        /// <summary>
        /// Last stock code passed to Listele. Ekle uses it for new rows, and the reloads after an
        /// edit or a delete read it again.
        /// </summary>
        string StokKodu;
        LANVEVIK_SATINALMA_SARTLARI_MDL mdlsatinalma;

        public UC_StokSatinalmaSarti()
        {
            InitializeComponent();

            dataSource = new List<LANVEVIK_SATINALMA_SARTLARI>();
            gridControl.DataSource = dataSource;
            // PopulateColumns on an empty list creates columns from the row type's properties, so
            // the loop below has columns to lock.
            gridView.PopulateColumns();

            // Every data column is made read-only, so changes go only through the edit dialog.
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // The button columns are added after the loop, so they keep editing allowed, which the
            // button editors need in order to take clicks.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnedit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnedit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnedit_ButtonClick);
            // DisableTextEditor shows only the button in the cell, with no text to type.
            btnedit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnedit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn gc = gridView.Columns.AddVisible("btnedit", "Düzenle");
            gc.ColumnEdit = btnedit;
            gc.Width = 15;

            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnsil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnsil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnsil_ButtonClick);
            btnsil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnsil.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnsil.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            gc = gridView.Columns.AddVisible("btnsil", "Sil");
            gc.ColumnEdit = btnsil;
            gc.Width = 15;
        }

        public void btnsil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // No focused row, for example on an empty grid, gives only a warning. Otherwise
                // the user must answer Yes to two prompts in turn, and No is the default button on
                // both.
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    _Form.Enabled = false;
                    tl.MesajGoster(_Form.Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                }
                else if (XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine
                                           + "Silmek istediğinizden emin misiniz?", _Form.Text
                                           , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                else if (XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine
                                            + "Onaylıyor Musunuz?", _Form.Text
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    // This button removes a row through PasifEt, while SatirSil below calls
                    // mdlsatinalma.SatirSil. The two paths are otherwise the same.
                    LANVEVIK_SATINALMA_SARTLARI skFiyat = (LANVEVIK_SATINALMA_SARTLARI)gridView.GetFocusedRow();

                    DefaultReturn result = mdlsatinalma.PasifEt(TeldaRia.Utilities.Oturum.o, skFiyat);

                    if (!result.Basarili)
                    {
                        Loading.Close();
                        _Form.Enabled = false;
                        tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _Form.Enabled = true;
                    }
                    else
                    {
                        // On success the list is fetched again for the stored stock code, so the
                        // changed row shows with its new state.
                        Listele(StokKodu);
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        public void SatirSil()
        {
            try
            {
                // Same checks and double confirmation as the delete button, with the warning
                // titled by this control's Text.
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    _Form.Enabled = false;
                    tl.MesajGoster(Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                }
                else if (XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine
                                           + "Silmek istediğinizden emin misiniz?", _Form.Text
                                           , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                else if (XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine
                                            + "Onaylıyor Musunuz?", _Form.Text
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    LANVEVIK_SATINALMA_SARTLARI skFiyat = (LANVEVIK_SATINALMA_SARTLARI)gridView.GetFocusedRow();

                    DefaultReturn result = mdlsatinalma.SatirSil(TeldaRia.Utilities.Oturum.o, skFiyat);

                    if (!result.Basarili)
                    {
                        Loading.Close();
                        _Form.Enabled = false;
                        tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _Form.Enabled = true;
                    }
                    else
                    {
                        Listele(StokKodu);
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The dialog gets the focused row and the whole bound list. _Form is disabled
                // while the dialog is open.
                LANVEVIK_SATINALMA_SARTLARI skFiyat = (LANVEVIK_SATINALMA_SARTLARI)gridView.GetFocusedRow();
                _Form.Enabled = false;
                using (BririLix.SatinalmaYonetimi.Kartlar.frm_stoksatinalmafiyati fyt = new BririLix.SatinalmaYonetimi.Kartlar.frm_stoksatinalmafiyati(skFiyat, dataSource))
                {
                    fyt.StartPosition = FormStartPosition.CenterScreen;
                    fyt.ShowDialog(this);
                }
                _Form.Enabled = true;
                // Reloads whatever the dialog's result was, so the grid reflects any change the
                // dialog saved.
                Listele(StokKodu);

            }
            catch (Exception ex)
            {
                Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        public void Init(Form _form, int menuno)
        {
            _Form = _form;
            MenuNo = menuno;
            // mdlsatinalma is created here, so Listele and both delete paths need Init to have run
            // first.
            mdlsatinalma = new LANVEVIK_SATINALMA_SARTLARI_MDL();
        }

        public void Ekle()
        {
            // New rows start with the current stock code and an empty guid before the same dialog
            // opens. No try block wraps this method, so an exception here reaches the caller.
            LANVEVIK_SATINALMA_SARTLARI skFiyat = new LANVEVIK_SATINALMA_SARTLARI();
            skFiyat.sas_stokkodu = StokKodu;
            skFiyat.sas_guid = Guid.Empty;

            _Form.Enabled = false;
            using (BririLix.SatinalmaYonetimi.Kartlar.frm_stoksatinalmafiyati fyt = new BririLix.SatinalmaYonetimi.Kartlar.frm_stoksatinalmafiyati(skFiyat, dataSource))
            {
                fyt.StartPosition = FormStartPosition.CenterScreen;
                fyt.ShowDialog(this);
            }
            Listele(StokKodu);
            _Form.Enabled = true;
        }

        public void Temizle()
        {
            // Empties the grid but keeps StokKodu, so a later Ekle still uses the last stock code.
            dataSource = new List<LANVEVIK_SATINALMA_SARTLARI>();
            RefreshGrid();
        }

        void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = dataSource;
            // Column widths are fitted to the new content after each rebind.
            gridView.BestFitColumns();
        }

        public void Listele(string _stokKodu)
        {
            try
            {
                // The code is stored before the call, so later reloads use it even if this call
                // fails.
                StokKodu = _stokKodu;
                DefaultReturn result = mdlsatinalma.Listele(TeldaRia.Utilities.Oturum.o, StokKodu);
                if (!result.Basarili)
                {
                    Loading.Close();
                    _Form.Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                }
                else
                {
                    // On success Sonuc holds the rows as JSON, and on failure it holds the message
                    // shown above.
                    dataSource = JsonConvert.DeserializeObject<List<LANVEVIK_SATINALMA_SARTLARI>>(result.Sonuc);
                    RefreshGrid();
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "sas_bitis")
            {
                // The value is converted with getdate, and any year of 1900 or earlier shows as
                // empty text. A year of 1899 or 1900 is blanked, and 1901 shows normally.
                if (TeldaRia.Tools.getdate(e.Value).Year <= 1900)
                {
                    e.DisplayText = "";
                }
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles are skipped, so only data rows are styled.
            if (e.RowHandle >= 0)
            {
                bool silindi = TeldaRia.Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["sas_silindi"]));
                if (silindi)
                {
                    e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
                    e.Appearance.ForeColor = Color.Silver;
                    // HighPriority lets the grey colours of rows flagged sas_silindi take
                    // precedence over other row appearance.
                    e.HighPriority = true;
                }
            }
        }
    }
}
