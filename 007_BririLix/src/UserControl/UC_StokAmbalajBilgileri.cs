/*
 * Shows the STOK_GEKAP_BILGILERI rows of one stock code in a read-only grid grouped by BirimNo and
 * then BirimAdi, and offers add, edit and delete actions that a host form drives. The host must
 * call Init before Listele, Ekle, Duzenle or Sil, because those use the form and the model object
 * that Init stores. Listele asks the model for the rows, deserializes its JSON result into
 * dataSource and rebinds the grid. A closed add or edit dialog, or a successful delete, ends with
 * another Listele call using the remembered stock code. Double-clicking a row opens the edit
 * dialog, and rows whose IsActive value is false are drawn grey.
 */
using DevExpress.XtraEditors;
using ReelClassLibrary.MIKRO.STOKLAR;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_StokAmbalajBilgileri : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form, disabled while message boxes and dialogs are open; it stays null until Init
        /// runs.
        /// </summary>
        Form form;
        int menuNo;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Stock code from the last Listele call; Ekle and Duzenle stamp it onto the row they pass
        /// to the dialog, and every reload reuses it.
        /// </summary>
        string StokKodu;
        ZallaNix.MIKRO.MDL.STOK_GEKAP_BILGILERI_MDL mdlGekap;
        ZallaNix.MIKRO.MDL.STOKLAR_MDL mdlstok;
        /// <summary>
        /// Rows bound to the grid. Temizle and Listele replace the list object rather than changing
        /// it, which is why RefreshGrid has to rebind.
        /// </summary>
        public List<ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI> dataSource = new List<ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI>();
        public List<ReelClassLibrary.MIKRO.STOKLAR.STOK_BIRIMLERI> Birimler { get; set; }
        public UC_StokAmbalajBilgileri()
        {
            InitializeComponent();
            dataSource = new List<ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI>();
            // Binding the empty typed list lets PopulateColumns create one column per property, so
            // Columns["BirimNo"] and Columns["BirimAdi"] exist for the grouping lines below.
            this.gridControlAmbalaj.DataSource = dataSource;
            this.gridViewAmbalaj.PopulateColumns();
            gridViewAmbalaj.ClearGrouping();
            this.gridViewAmbalaj.Columns["BirimNo"].GroupIndex = 0;
            this.gridViewAmbalaj.Columns["BirimAdi"].GroupIndex = 1;
        }
        public void Init(Form _form, int _menuNo)
        {
            form = _form;
            menuNo = _menuNo;
            mdlGekap = new ZallaNix.MIKRO.MDL.STOK_GEKAP_BILGILERI_MDL();
            mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
        }
        /// <summary>
        /// Swaps in a new empty list and rebinds; the columns and grouping set up in the
        /// constructor stay.
        /// </summary>
        public void Temizle()
        {
            dataSource = new List<ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI>();
            RefreshGrid();
        }
        /// <summary>
        /// Drops and reassigns the binding so the grid picks up the new list object, then fits the
        /// columns to their content and expands every BirimNo/BirimAdi group.
        /// </summary>
        private void RefreshGrid()
        {
            this.gridControlAmbalaj.DataSource = null;
            this.gridControlAmbalaj.DataSource = dataSource;
            this.gridViewAmbalaj.BestFitColumns();
            this.gridViewAmbalaj.ExpandAllGroups();
        }
        public void Listele(String _stokKodu)
        {
            try
            {
                StokKodu = _stokKodu;
                TeldaRia.DefaultReturn res = mdlGekap.Listele(TeldaRia.Utilities.Oturum.o, StokKodu);
                // On failure, Sonuc is shown as a warning and the rows already on screen are kept.
                // Loading.Close runs first so that an open loading window does not cover the
                // message.
                if (!res.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    form.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    form.Enabled = true;
                    return;
                }
                // On success, Sonuc holds the rows as a JSON array; a parse error goes to the
                // catch below.
                dataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI>>(res.Sonuc);
                this.RefreshGrid();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                form.Enabled = true;
            }
        }
        /// <summary>
        /// A new row with KayitID set to Guid.Empty and the current stock code goes to
        /// frmAmbalajEkle. The host form stays disabled while the modal dialog is open, and the
        /// list is reloaded afterwards whatever the dialog returned.
        /// </summary>
        public void Ekle()
        {
            ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI stokAmbalaj = new ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI();
            stokAmbalaj.KayitID = Guid.Empty;
            stokAmbalaj.StokKodu = StokKodu;
            this.form.Enabled = false;
            using (BririLix.StokYonetimi.Kartlar.frmAmbalajEkle f = new BririLix.StokYonetimi.Kartlar.frmAmbalajEkle(stokAmbalaj))
            {
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog(this);
            }
            this.Listele(this.StokKodu);
            this.form.Enabled = true;
        }
        /// <summary>
        /// Warns and returns false when the focused handle is not a valid row, for example in an
        /// empty grid; Duzenle and Sil stop on false.
        /// </summary>
        public bool ValidRow()
        {
            bool _rescheck = true;
            if (!this.gridViewAmbalaj.IsValidRowHandle(this.gridViewAmbalaj.FocusedRowHandle))
            {
                this.form.Enabled = false;
                tl.MesajGoster(this.form.Text, "İşlem Yapacağınız Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.form.Enabled = true;
                _rescheck = false;
            }
            return _rescheck;
        }
        public void Duzenle()
        {
            if (!this.ValidRow()) return;
            ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI stokAmbalaj = (ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI)this.gridViewAmbalaj.GetFocusedRow();
            stokAmbalaj.StokKodu = StokKodu;
            this.form.Enabled = false;
            using (BririLix.StokYonetimi.Kartlar.frmAmbalajEkle f = new BririLix.StokYonetimi.Kartlar.frmAmbalajEkle(stokAmbalaj))
            {
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog(this);
            }
            this.Listele(this.StokKodu);
            this.form.Enabled = true;
        }
        public void Sil()
        {
            // Two separate Yes/No confirmations, each with No as the default button; answering No
            // to either one cancels the delete.
            if (!this.ValidRow()) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine + "Silmek istediğinizden emin misiniz?", this.form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine + "Onaylıyor Musunuz?", this.form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI stokAmbalaj = (ReelClassLibrary.MIKRO.STOKLAR.STOK_GEKAP_BILGILERI)this.gridViewAmbalaj.GetFocusedRow();
            TeldaRia.DefaultReturn res = mdlGekap.Sil(TeldaRia.Utilities.Oturum.o, stokAmbalaj);
            // A failed delete shows Sonuc and returns without reloading; a successful one reloads
            // the list.
            if (!res.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.form.Enabled = false;
                tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.form.Enabled = true;
                return;
            }
            this.Listele(this.StokKodu);
        }
        private void gridViewAmbalaj_DoubleClick(object sender, EventArgs e)
        {
            this.Duzenle();
        }

        /// <summary>
        /// Negative handles, such as the group rows of this grouped view, are skipped. A data row
        /// whose IsActive value converts to false gets a light grey background and silver text, and
        /// HighPriority lets this style take precedence over the focused and selected row styles.
        /// </summary>
        private void gridViewAmbalaj_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;
            if (TeldaRia.Tools.getbool(View.GetRowCellValue(e.RowHandle, View.Columns["IsActive"])) == false)
            {
                e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
                e.Appearance.ForeColor = Color.Silver;
                e.HighPriority = true;
            }
        }
    }
}
