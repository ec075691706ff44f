/*
 * Shows the project sales price records for one stock code in a DevExpress grid and lets the user
 * add, edit, deactivate or delete them. Init must run first, because it stores the host form and
 * price type and creates the model objects that every other method uses. Listele queries the model
 * by price type and stock code, deserializes the JSON result into the bound list and rebinds the
 * grid. The add, edit and delete paths reload through Listele with the remembered stock code. The
 * host form is disabled while a message box or dialog is open, and rows flagged in spf_silindi are
 * painted grey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using BririLix.SatisYonetimi.Kartlar;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BririLix.UserControl
{
    public partial class UC_StokProjeSatisFiyatListesi : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form, set only by Init; disabled around modal prompts and dialogs and used as the
        /// prompt caption.
        /// </summary>
        System.Windows.Forms.Form _Form;
        int MenuNo;
        /// <summary>
        /// List bound to the grid. Listele and Temizle replace it with a new instance rather than
        /// changing it, so RefreshGrid must rebind after each replacement.
        /// </summary>
        List<LANVEVIK_SATIS_PROJE_FIYATLARI> _dataSource;
        /// <summary>
        /// Stock code from the last Listele call. It is reused by every reload and copied into new
        /// records by Ekle, and it stays null until Listele runs.
        /// </summary>
        string StokKodu;
        LANVEVIK_SATIS_PROJE_FIYATLARI_MDL _mdlsatis;
        REEL_PROJE_STOKLARI_MDL _mdlreelproje;

        BririLix.Sistem.Tools _tl;

        /// <summary>
        /// Price type from Init, sent as an int to the model query and passed to the edit dialog.
        /// </summary>
        SATISFIYATTIPLERI tip;
        public UC_StokProjeSatisFiyatListesi()
        {
            InitializeComponent();
            // Binding an empty list before PopulateColumns lets the columns come from the record
            // type even though there are no rows yet.
            _dataSource = new List<LANVEVIK_SATIS_PROJE_FIYATLARI>();
            _tl = new Sistem.Tools();

            gridControl.DataSource = _dataSource;
            gridView.PopulateColumns();

            // Only the data columns exist at this point, so they become read-only; the two button
            // columns added below keep editing enabled so their buttons can be clicked.
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
            }

            RepositoryItemButtonEdit btnedit = new RepositoryItemButtonEdit();
            btnedit.ButtonClick += Btnedit_ButtonClick;
            // Hides the text box, so the cell shows only the glyph button.
            btnedit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");

            // The field name matches no record property, so this is an unbound column that only
            // hosts the edit button.
            GridColumn col = gridView.Columns.AddVisible("btnedit", "Düzenle");
            col.ColumnEdit = btnedit;

            col.Width = 15;

            RepositoryItemButtonEdit btnsil = new RepositoryItemButtonEdit();
            btnsil.ButtonClick += Btnsil_ButtonClick;
            btnsil.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnsil.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnsil.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/delete_16x16.png");

            GridColumn col1 = gridView.Columns.AddVisible("btnsil", "Sil");
            col1.ColumnEdit = btnsil;

            col1.Width = 15;
        }

        /// <summary>
        /// Handler for the delete button column. After two confirmations it passes the focused
        /// record to the model's PasifEt, while SatirSil sends the record to the model's SatirSil
        /// instead.
        /// </summary>
        public void Btnsil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused handle is invalid when no row is focused, for example when the grid
                // is empty.
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    _Form.Enabled = false;
                    _tl.MesajGoster(_Form.Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                else
                {
                    // Button2 makes No the default, so pressing Enter cancels; the user has to
                    // answer Yes to both prompts before anything is sent to the model.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine +
                                                               "Silmek istediğinizden emin misiniz?",
                                                               _Form.Text,
                                                               System.Windows.Forms.MessageBoxButtons.YesNo,
                                                               System.Windows.Forms.MessageBoxIcon.Question,
                                                               System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine + "Onaylıyor Musunuz?",
                                                              _Form.Text,
                                                              System.Windows.Forms.MessageBoxButtons.YesNo,
                                                              System.Windows.Forms.MessageBoxIcon.Question,
                                                              System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                    LANVEVIK_SATIS_PROJE_FIYATLARI secili = (LANVEVIK_SATIS_PROJE_FIYATLARI)gridView.GetFocusedRow();
                    DefaultReturn ret = _mdlsatis.PasifEt(TeldaRia.Utilities.Oturum.o, secili);
                    // On failure, ret.Sonuc carries the message shown to the user and the grid is
                    // not reloaded.
                    if (!ret.Basarili)
                    {
                        Loading.Close();
                        _Form.Enabled = false;
                        _tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _Form.Enabled = true;
                        return;
                    }

                    // Reloads the same stock code so the grid reflects the stored state after the
                    // change.
                    Listele(StokKodu);
                }
            }
            catch (Exception t)
            {

                // Shows the full exception text. This path disables this control instead of _Form.
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, t.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Public variant of the delete flow for callers outside the grid. It uses the same two
        /// confirmations but calls the model's SatirSil.
        /// </summary>
        public void SatirSil()
        {
            try
            {
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    _Form.Enabled = false;
                    _tl.MesajGoster(this.Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                else
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine +
                                                               "Silmek istediğinizden emin misiniz?",
                                                               _Form.Text,
                                                               System.Windows.Forms.MessageBoxButtons.YesNo,
                                                               System.Windows.Forms.MessageBoxIcon.Question,
                                                               System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine + "Onaylıyor Musunuz?",
                                                              _Form.Text,
                                                              System.Windows.Forms.MessageBoxButtons.YesNo,
                                                              System.Windows.Forms.MessageBoxIcon.Question,
                                                              System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                    LANVEVIK_SATIS_PROJE_FIYATLARI secili = (LANVEVIK_SATIS_PROJE_FIYATLARI)gridView.GetFocusedRow();
                    DefaultReturn ret = _mdlsatis.SatirSil(TeldaRia.Utilities.Oturum.o, secili);
                    if (!ret.Basarili)
                    {
                        Loading.Close();
                        _Form.Enabled = false;
                        _tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _Form.Enabled = true;
                        return;
                    }

                    Listele(StokKodu);
                }
            }
            catch (Exception t)
            {

                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, t.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the price dialog for the focused record, passing the whole list and the price
        /// type. It reloads afterwards whatever the dialog result was.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                LANVEVIK_SATIS_PROJE_FIYATLARI secili = (LANVEVIK_SATIS_PROJE_FIYATLARI)gridView.GetFocusedRow();
                _Form.Enabled = false;
                using (frm_stokprojesatisfiyati f = new frm_stokprojesatisfiyati(secili, _dataSource, tip))
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.ShowDialog(this);
                }
                _Form.Enabled = true;
                Listele(StokKodu);
            }
            catch (Exception t)
            {

                Loading.Close();
                _Form.Enabled = false;
                _tl.MesajGoster(this.Text, t.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// Must be called before Listele, Ekle or any delete, since those dereference _Form and
        /// _mdlsatis. Each call creates fresh model instances.
        /// </summary>
        public void Init(System.Windows.Forms.Form _form, int menuno, SATISFIYATTIPLERI _tip)
        {
            _Form = _form;
            MenuNo = menuno;
            tip = _tip;
            // Model used for listing, deactivating and deleting sales price rows.
            _mdlsatis = new LANVEVIK_SATIS_PROJE_FIYATLARI_MDL();
            _mdlreelproje = new REEL_PROJE_STOKLARI_MDL();
        }

        /// <summary>
        /// Builds a new record with the current stock code and Guid.Empty as its key, then opens
        /// the same dialog used for editing. It reloads before re-enabling the form, which is the
        /// reverse of the order in the edit handler.
        /// </summary>
        public void Ekle()
        {
            LANVEVIK_SATIS_PROJE_FIYATLARI satis = new LANVEVIK_SATIS_PROJE_FIYATLARI();
            satis.spf_stokkodu = StokKodu;
            satis.spf_guid = Guid.Empty;
            _Form.Enabled = false;
            using (frm_stokprojesatisfiyati f = new frm_stokprojesatisfiyati(satis, _dataSource, tip))
            {
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog(this);
            }
            Listele(StokKodu);
            _Form.Enabled = true;
        }

        /// <summary>
        /// Empties the grid without contacting the model. StokKodu is kept, so a later reload still
        /// uses the previous code.
        /// </summary>
        public void Temizle()
        {
            _dataSource = new List<LANVEVIK_SATIS_PROJE_FIYATLARI>();
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // Clearing DataSource first makes the grid drop its old binding even when the same
            // list reference is assigned again. BestFitColumns then sizes the columns to the new
            // content.
            gridControl.DataSource = null;
            gridControl.DataSource = _dataSource;
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Stores the code before querying, so later reloads use it even if this query fails.
        /// </summary>
        public void Listele(string stokKodu)
        {
            try
            {
                StokKodu = stokKodu;
                // The price type enum is sent as its integer value.
                DefaultReturn ret = _mdlsatis.Listele(TeldaRia.Utilities.Oturum.o, (int)tip, StokKodu);
                if (!ret.Basarili)
                {
                    Loading.Close();
                    _Form.Enabled = false;
                    _tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }

                // On success, ret.Sonuc holds the JSON array of records, which replaces the bound
                // list.
                _dataSource = JsonConvert.DeserializeObject<List<LANVEVIK_SATIS_PROJE_FIYATLARI>>(ret.Sonuc);

                RefreshGrid();
            }
            catch (Exception t)
            {

                Loading.Close();
                _Form.Enabled = false;
                _tl.MesajGoster(this.Text, t.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }

        /// <summary>
        /// Greys out rows whose spf_silindi value is true; other rows keep the default look.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles belong to group rows and other non-data rows, which have no record
            // to test.
            if (e.RowHandle < 0) return;

            // The cell value goes through getbool instead of a direct cast.
            bool pasif = TeldaRia.Tools.getbool(View.GetRowCellValue(e.RowHandle, View.Columns["spf_silindi"]));

            if (pasif)
            {
                e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
                e.Appearance.ForeColor = Color.Silver;
                // HighPriority lets this grey style take precedence over other row appearances,
                // such as those of focused rows.
                e.HighPriority = true;
            }
        }
    }
}
