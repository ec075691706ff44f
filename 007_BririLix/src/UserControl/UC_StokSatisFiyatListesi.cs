/*
 * Lists LANVEVIK_SATIS_FIYATLARI price rows for one stock code and one SATISFIYATTIPLERI type in a
 * grid. Its data columns are read-only, and an edit glyph column and a delete glyph column are
 * added after them. Init must run before any other call: it stores the host form, the type and a
 * new model object, and relabels or hides columns for ALIS_FIYATLARI and RAF_FIYATLARI. Listele
 * asks the model for the rows of the stored type and stock code, deserializes the JSON result into
 * dataSource and rebinds the grid; the add, edit and delete paths all end by calling it again. The
 * delete button calls the model's PasifEt, SatirSil calls the model's SatirSil, and rows flagged
 * ssf_silindi are drawn grey.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using BririLix.SharedForms;
using BririLix.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_StokSatisFiyatListesi : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form, disabled around dialogs and message boxes; it stays null until Init runs.
        /// </summary>
        Form _Form;
        Sistem.Tools tl = new Sistem.Tools();
        int MenuNo;
        /// <summary>
        /// Current rows. The list is replaced on each load and passed whole to frm_stoksatisfiyati
        /// by Ekle and btnedit_ButtonClick.
        /// </summary>
        List<LANVEVIK_SATIS_FIYATLARI> dataSource;
        /// <summary>
        /// Stock code from the last Listele call; Ekle stamps it onto new rows, and every reload
        /// after an action reuses it.
        /// </summary>
        String StokKodu;
        ZallaNix.MIKRO.MDL.LANVEVIK_SATIS_FIYATLARI_MDL mdlsatis;
        /// <summary>
        /// Price type set by Init. Listele casts it to int for the model, and it is also passed to
        /// the price dialog.
        /// </summary>
        SATISFIYATTIPLERI tip;

        public void Init(Form _form, int menuno, SATISFIYATTIPLERI _tip)
        {
            _Form = _form;
            MenuNo = menuno;
            tip = _tip;
            mdlsatis = new ZallaNix.MIKRO.MDL.LANVEVIK_SATIS_FIYATLARI_MDL();
            // These lookups by field name depend on the columns that the constructor created with
            // PopulateColumns. Any other tip value keeps the generated captions and all columns.
            if (tip == SATISFIYATTIPLERI.ALIS_FIYATLARI)
            {
                gridView.Columns["ssf_fiyati"].Caption = "Alış Fiyatı";
                gridView.Columns["doviz"].Caption = "Alış Dövizi";
            }
            else if (tip == SATISFIYATTIPLERI.RAF_FIYATLARI)
            {
                // A VisibleIndex of -1 hides a column. In RAF_FIYATLARI mode five columns are
                // hidden and ssf_fiyati is relabelled.
                gridView.Columns["ssf_sirano"].VisibleIndex = -1;
                gridView.Columns["doviz"].VisibleIndex = -1;
                gridView.Columns["ssf_alisfiyati"].VisibleIndex = -1;
                gridView.Columns["alisdoviz"].VisibleIndex = -1;
                gridView.Columns["ssf_kur"].VisibleIndex = -1;
                gridView.Columns["ssf_fiyati"].Caption = "Müşteri Raf Fiyatı";
            }
        }
        /// <summary>
        /// Price list panel; the grid is bound to an empty list so PopulateColumns can generate
        /// columns from LANVEVIK_SATIS_FIYATLARI.
        /// </summary>
        public UC_StokSatisFiyatListesi()
        {
            InitializeComponent();
            dataSource = new List<LANVEVIK_SATIS_FIYATLARI>();
            gridControl.DataSource = dataSource;
            gridView.PopulateColumns();
            // Every generated data column is made non-editable. The two button columns added below
            // come after this loop, so their editors can still open and raise ButtonClick.
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridView.BestFitColumns();
            RepositoryItemButtonEdit btnedit = new RepositoryItemButtonEdit();
            btnedit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnedit_ButtonClick);
            // HideTextEditor shows only the button, with no text box. The column's field name,
            // "btnedit", matches no row property, so the cell carries no value.
            btnedit.TextEditStyle = TextEditStyles.HideTextEditor;
            btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn c = gridView.Columns.AddVisible("btnedit", "Düzenle");
            c.ColumnEdit = btnedit;
            c.Width = 15;

            // Same setup as the edit column, but with the delete glyph and btnsil_ButtonClick as
            // the handler.
            RepositoryItemButtonEdit btnsil = new RepositoryItemButtonEdit();
            btnsil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnsil_ButtonClick);
            btnsil.TextEditStyle = TextEditStyles.HideTextEditor;
            btnsil.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnsil.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn c1 = gridView.Columns.AddVisible("btnsil", "Sil");
            c1.ColumnEdit = btnsil;
            c1.Width = 15;
        }
        /// <summary>
        /// Acts on the focused row and warns if there is none. After two Yes/No confirmations, each
        /// defaulting to No, it sends the row to the model's PasifEt and reloads on success. A
        /// failed result shows Sonuc and keeps the current rows.
        /// </summary>
        public void btnsil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!this.gridView.IsValidRowHandle(this.gridView.FocusedRowHandle))
                {
                    this._Form.Enabled = false;
                    tl.MesajGoster(this._Form.Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._Form.Enabled = true;
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine + "Silmek istediğinizden emin misiniz?", this._Form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine + "Onaylıyor Musunuz?", this._Form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                LANVEVIK_SATIS_FIYATLARI satir = (LANVEVIK_SATIS_FIYATLARI)this.gridView.GetFocusedRow();
                DefaultReturn res = this.mdlsatis.PasifEt(Utilities.Oturum.o, satir);
                if (!res.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._Form.Enabled = true;
                    return;
                }
                this.Listele(StokKodu);
            }
            catch (Exception ex)
            {
                // Here this control, not the host form, is disabled around the error message.
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Public delete that the host can call. It makes the same focused-row check and the same
        /// two confirmations as the grid button, but calls the model's SatirSil instead of PasifEt.
        /// </summary>
        public void SatirSil()
        {
            try
            {
                if (!this.gridView.IsValidRowHandle(this.gridView.FocusedRowHandle))
                {
                    this._Form.Enabled = false;
                    tl.MesajGoster(this.Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._Form.Enabled = true;
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine + "Silmek istediğinizden emin misiniz?", this._Form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine + "Onaylıyor Musunuz?", this._Form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                LANVEVIK_SATIS_FIYATLARI satir = (LANVEVIK_SATIS_FIYATLARI)this.gridView.GetFocusedRow();
                DefaultReturn res = this.mdlsatis.SatirSil(Utilities.Oturum.o, satir);
                if (!res.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._Form.Enabled = true;
                    return;
                }
                this.Listele(StokKodu);
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Opens frm_stoksatisfiyati for the focused row, passing the whole current list and the
        /// type. No valid-row check is made first. The host form is re-enabled once the modal
        /// dialog closes, and the list is then reloaded.
        /// </summary>
        public void btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                LANVEVIK_SATIS_FIYATLARI satir = (LANVEVIK_SATIS_FIYATLARI)this.gridView.GetFocusedRow();
                this._Form.Enabled = false;
                using (BririLix.SatisYonetimi.Kartlar.frm_stoksatisfiyati frm = new SatisYonetimi.Kartlar.frm_stoksatisfiyati(satir, dataSource, tip))
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog(this);
                }
                this._Form.Enabled = true;
                this.Listele(StokKodu);
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this._Form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._Form.Enabled = true;
            }
        }
        /// <summary>
        /// Builds a blank row carrying the current stock code with ssf_guid set to Guid.Empty,
        /// opens the same price dialog for it, and reloads whatever the dialog returned.
        /// </summary>
        public void Ekle()
        {
            LANVEVIK_SATIS_FIYATLARI satir = new LANVEVIK_SATIS_FIYATLARI();
            satir.ssf_stokkodu = StokKodu;
            satir.ssf_guid = Guid.Empty;
            this._Form.Enabled = false;
            using (BririLix.SatisYonetimi.Kartlar.frm_stoksatisfiyati frm = new SatisYonetimi.Kartlar.frm_stoksatisfiyati(satir, dataSource, tip))
            {
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog(this);
            }
            this.Listele(StokKodu);
            this._Form.Enabled = true;
        }
        /// <summary>
        /// Replaces the rows with an empty list and rebinds; the columns, captions and button
        /// columns stay as they are.
        /// </summary>
        public void Temizle()
        {
            dataSource = new List<LANVEVIK_SATIS_FIYATLARI>();
            RefreshGrid();
        }
        /// <summary>
        /// Drops and reassigns the binding so the grid shows the new list object, then fits the
        /// column widths to the content. This grid is not grouped, so there is nothing to expand.
        /// </summary>
        private void RefreshGrid()
        {
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = dataSource;
            this.gridView.BestFitColumns();
        }
        public void Listele(String _stokKodu)
        {
            try
            {
                StokKodu = _stokKodu;
                // The type goes to the model as its integer enum value, together with the stored
                // stock code.
                DefaultReturn res = mdlsatis.Listele(Utilities.Oturum.o, (int)tip,StokKodu);
                // A failed result shows Sonuc as a warning and leaves the previous rows bound.
                if (!res.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this._Form.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._Form.Enabled = true;
                    return;
                }
                // On success, Sonuc is a JSON array of rows; a deserialization error goes to the
                // catch below.
                dataSource = JsonConvert.DeserializeObject<List<LANVEVIK_SATIS_FIYATLARI>>(res.Sonuc);
                this.RefreshGrid();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this._Form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this._Form.Enabled = true;
            }
        }

        /// <summary>
        /// Only the display text changes, not the value. An ssf_bitis date whose year converts to
        /// 1900 or earlier, for example 1900-01-01, shows as an empty cell.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ssf_bitis")
            {
                if (TeldaRia.Tools.getdate(e.Value).Year <= 1900)
                {
                    e.DisplayText = "";
                }
            }

        }

        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Skips negative handles. A row whose ssf_silindi value converts to true gets a light grey
        /// background and silver text, and HighPriority puts this style ahead of the focused and
        /// selected row styles.
        /// </summary>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;
            if (TeldaRia.Tools.getbool(View.GetRowCellValue(e.RowHandle, View.Columns["ssf_silindi"])) == true)
            {
                e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
                e.Appearance.ForeColor = Color.Silver;
                e.HighPriority = true;
            }
        }
    }
}
