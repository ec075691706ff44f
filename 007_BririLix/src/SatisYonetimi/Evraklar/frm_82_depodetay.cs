/*
 * A modal dialog that shows a caller-supplied list of warehouse transfer rows in a DevExpress grid
 * and reports back whether the transfer should go ahead. The constructor binds the list straight
 * to the grid, so cell edits change the caller's own objects, and the caller reads them back
 * through DataSource. Editing is blocked on rows flagged Pasif. Quantities are checked against the
 * on-hand amount, and rows whose entered quantity differs from the ordered quantity are shaded.
 * The Aktar button sets Aktar to true and closes only when the total quantity is non-zero, while
 * Kapat closes with it left false.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.SatisYonetimi.Evraklar
{
    public class frm_82_depodetay : DevExpress.XtraEditors.XtraForm
    {
        Sistem.Tools _tl;
        /// <summary>
        /// The caller's list, bound as the grid's data source; DataSource returns this same
        /// reference.
        /// </summary>
        List<SIPARIS_AKTARIM_DEPO> _dataSource;
        List<SIPARIS_AKTARIM> _dataSiparis;
        REEL_PROJE_STOKLARI_MDL _mdlproje;

        private PanelControl panelControl2;
        private SimpleButton btncancel;
        private SimpleButton btnadd;
        private GridControl gridControl;
        private GridView gridView;
        private IContainer components = null;

        /// <summary>
        /// Stays false unless btnadd_Click passes its checks; the caller reads it through Aktar
        /// after the form closes.
        /// </summary>
        bool _aktar = false;
        /// <summary>
        /// Depodan aktar işlemleri
        /// </summary>
        public bool Aktar
        {
            get { return _aktar; }
        }
        /// <summary>
        /// Formdaki ürünler
        /// </summary>
        public List<SIPARIS_AKTARIM_DEPO> DataSource
        {
            get { return _dataSource; }
        }

        public frm_82_depodetay(List<SIPARIS_AKTARIM_DEPO> dataSource)
        {
            // Must run first, because gridControl and gridView are created inside it.
            InitializeComponent();

            _dataSource = dataSource;
            _dataSiparis = new List<SIPARIS_AKTARIM>();



            _tl = new Sistem.Tools();
            _mdlproje = new REEL_PROJE_STOKLARI_MDL();


            gridControl.DataSource = _dataSource;
            // Creates one column per public property of the row type; a missing property such as
            // Miktar or ProjeKodu would make the Columns lookups below return null and the
            // assignments throw.
            gridView.PopulateColumns();
            gridView.BestFitColumns();
            gridView.Columns["Miktar"].Width = 100;
            gridView.Columns["ProjeKodu"].Width = 150;
            gridView.Columns["Tutar"].Width = 100;
            #region Miktar Alanı Controller

            // Quantity cells use a calculator editor showing whole numbers (N0); its MouseUp
            // handler selects all text, so typing replaces the old value.
            RepositoryItemCalcEdit rName = new RepositoryItemCalcEdit();
            rName.MouseUp += clcMiktar_MouseUp;
            gridView.Columns["Miktar"].ColumnEdit = rName;
            rName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rName.DisplayFormat.FormatString = "N0";
            rName.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rName.EditFormat.FormatString = "N0";

            #endregion
            #region Maliyet Alanı Controller

            // The SonCikisFiyati column gets the same select-on-click editor, formatted to three
            // decimals.
            RepositoryItemCalcEdit rTmlt = new RepositoryItemCalcEdit();
            rTmlt.MouseUp += ClcBirimFiyat_MouseUp;
            gridView.Columns["SonCikisFiyati"].ColumnEdit = rTmlt;
            rTmlt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTmlt.DisplayFormat.FormatString = "N3";
            rTmlt.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rTmlt.EditFormat.FormatString = "N3";

            #endregion

            #region Proje Kodu Alanı Controller

            // Project code cells get an ellipsis button, also fired by F10, which opens a project
            // lookup for the row's stock code.
            RepositoryItemButtonEdit rProjeKodu = new RepositoryItemButtonEdit();
            rProjeKodu.ButtonClick += BtnProjeKodu_ButtonClick;
            rProjeKodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            rProjeKodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            gridView.Columns["ProjeKodu"].ColumnEdit = rProjeKodu;

            #endregion

            #region Footer Ayarları


            GridColumnSummaryItem itemLabel = new GridColumnSummaryItem();
            itemLabel.SummaryType = DevExpress.Data.SummaryItemType.Count;
            itemLabel.DisplayFormat = "{0}";
            // The row count is placed on whichever column is first visible, so the footer count
            // sits at the left edge.
            gridView.Columns[gridView.VisibleColumns[0].FieldName].Summary.Add(itemLabel);

            GridColumnSummaryItem itemToplam = new GridColumnSummaryItem();
            itemToplam.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            itemToplam.DisplayFormat = "{0:N3}";
            gridView.Columns["Tutar"].Summary.Add(itemToplam);
            #endregion

            // The form is sized to the sum of column widths plus 45 px. For example, columns
            // totalling 1200 give a width of 1245 if the working area is wider than that;
            // otherwise the form is maximized.
            int width = 0;
            foreach (GridColumn column in gridView.Columns)
            {
                width = width + column.Width;
            }
            if (width + 45 < Screen.PrimaryScreen.WorkingArea.Width)
            {
                this.Width = width + 45;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }


        }

        private void BtnProjeKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused row is the bound SIPARIS_AKTARIM_DEPO object, so its StokKodu drives
                // the project search.
                SIPARIS_AKTARIM_DEPO row = (SIPARIS_AKTARIM_DEPO)gridView.GetFocusedRow();
                DefaultReturn drProje = _mdlproje.StokaGoreProjeArama(Utilities.Oturum.o, Tools.getstring(row.StokKodu));
                // On failure, Sonuc carries the message text, which is shown as a warning with the
                // form disabled around the message box.
                if (drProje.Basarili == false)
                {
                    Loading.Close();

                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, drProje.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // On success, Sonuc holds a JSON table that is turned into a DataTable for the F10
                // picker, which opens with this form's size and location.
                DataTable dtProje = JsonConvert.DeserializeObject<DataTable>(drProje.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dtProje, this.Size, this.Location);
                Loading.Close();

                this.Enabled = false;
                frm.ShowDialog();
                // Only a confirmed selection writes the picker's first value into ProjeKodu of the
                // focused row; ShowEditor then reopens the cell editor.
                if (frm.selected)
                {

                    gridView.SetFocusedRowCellValue(gridView.Columns["ProjeKodu"], Tools.getstring(frm.GetValue(0)));
                    gridView.ShowEditor();
                }
                // ShowDialog does not dispose the form, so it is disposed here before this form is
                // re-enabled.
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();

                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void ClcBirimFiyat_MouseUp(object sender, MouseEventArgs e)
        {
            var editor = sender as CalcEdit;
            editor.SelectAll();
        }

        private void clcMiktar_MouseUp(object sender, MouseEventArgs e)
        {
            var editor = sender as CalcEdit;
            editor.SelectAll();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateEditor runs gridView_ValidatingEditor on the open cell, and a rejected
                // value keeps the dialog open. PostEditor then commits the value, so the sum below
                // includes it.
                if (gridView.ValidateEditor() == false)
                {
                    return;
                }
                gridView.PostEditor();

                // Sums Miktar over every row. Quantities of 0 and 0 give 0 and show a warning;
                // quantities of 0 and 5 give 5 and the dialog closes with Aktar true.
                decimal miktar = _dataSource.Sum(x => x.Miktar);
                if (miktar == 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                _aktar = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        private void btncancel_Click(object sender, EventArgs e)
        {
            _aktar = false;
            this.Close();
        }
        /// <summary>
        /// Checks only the Miktar column. Zero passes, negatives are rejected, and values above
        /// EldekiMiktar are rejected: with 10 on hand, 12 fails and 10 passes. Any exception is
        /// swallowed, leaving the value accepted.
        /// </summary>
        private void gridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view.FocusedColumn.FieldName == "Miktar")
                {
                    decimal miktar = Tools.getdeci(e.Value);
                    decimal eldekimiktar = Tools.getdeci(view.GetFocusedRowCellValue(view.Columns["EldekiMiktar"]));
                    if (miktar == 0)
                    {
                        return;
                    }
                    if (miktar < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "Hatalı Miktar!";

                    }
                    else if (miktar > eldekimiktar)
                    {
                        e.Valid = false;
                        e.ErrorText = "Depo Miktarından Fazla Miktar Giremezsiniz!";
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Cancels editing in every column of a row whose Pasif value is true.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            bool pasif = Tools.getbool(gridView.GetFocusedRowCellValue(gridView.Columns["Pasif"]));
            if (pasif)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Negative handles belong to non-data rows and are skipped. The column is not checked, so
        /// every cell of a row is shaded when SiparisMiktar and Miktar differ: for example, 5
        /// ordered and 3 entered gives a salmon row.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0)
            {
                return;
            }
            decimal sipmiktar = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisMiktar"]));
            decimal miktar = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["Miktar"]));
            decimal fark = sipmiktar - miktar;
            if (fark != 0)
            {
                e.Appearance.BackColor = Color.Salmon;

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the form above a bottom panel holding Kapat and Aktar,
        /// and the grid's cell-style, editor-showing and validation handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_82_depodetay));
            this.panelControl2 = new PanelControl();
            this.btncancel = new SimpleButton();
            this.btnadd = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btncancel);
            this.panelControl2.Controls.Add(this.btnadd);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0, 616);
            this.panelControl2.Margin = new Padding(4, 4, 4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(1484, 91);
            this.panelControl2.TabIndex = 7;
            // 
            // btncancel
            // 
            this.btncancel.AllowFocus = false;
            this.btncancel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.btncancel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncancel.ImageOptions.SvgImage")));
            this.btncancel.Location = new Point(1112, 15);
            this.btncancel.Margin = new Padding(4, 4, 4, 4);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new Size(172, 58);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "Kapat";
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            // 
            // btnadd
            // 
            this.btnadd.AllowFocus = false;
            this.btnadd.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.btnadd.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnadd.ImageOptions.SvgImage")));
            this.btnadd.Location = new Point(1293, 15);
            this.btnadd.Margin = new Padding(4, 4, 4, 4);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new Size(172, 58);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Aktar";
            this.btnadd.Click += new EventHandler(this.btnadd_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new Padding(4, 4, 4, 4);
            this.gridControl.Location = new Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new Padding(4, 4, 4, 4);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(1484, 616);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 512;
            this.gridView.FixedLineWidth = 3;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.ShowingEditor += new CancelEventHandler(this.gridView_ShowingEditor);
            this.gridView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridView_ValidatingEditor);
            // 
            // frm_82_depodetay
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1484, 707);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl2);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "frm_82_depodetay";
            this.Text = "Genel Amaçlı Maliyet ve Envanter Raporu";
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
