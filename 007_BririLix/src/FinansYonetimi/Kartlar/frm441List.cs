/*
 * Shows bank records in a read-only ribbon grid and opens frm441Add as a modal dialog to add or
 * edit them. The constructor binds an empty list of BankViewModel, generates columns from its
 * properties, appends an edit-button column and reads a delete permission that reveals the delete
 * button. Add passes id 0 to the dialog, the grid's edit button passes 1. On load, a per-user
 * saved grid layout is restored if its XML file exists.
 */
using Utilities = TeldaRia.Utilities;
using ReelClassLibrary;
using ZallaNix.FinansYonetimi.Kartlar;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.Kartlar
{
    public partial class frm441List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Sistem.Tools _tl;
        mdl441 _mdl;
        int _menuNo;
        Params _params;
        bool _silmeYetkisi;

        /// <summary>
        /// Grid data source; it must be bound before PopulateColumns so the columns come from
        /// BankViewModel's properties and display names.
        /// </summary>
        List<BankViewModel> _dataSourceBankList;
        public frm441List()
        {
            _menuNo = 441;
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl441(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSourceBankList = new List<BankViewModel>();
            gridControlBankList.DataSource = _dataSourceBankList;
            gridViewBankList.PopulateColumns();
            // Only the generated columns are locked. The edit column is added after this loop, so
            // it stays editable and its button can be clicked.
            for (int i = 0; i < gridViewBankList.Columns.Count; i++)
            {
                gridViewBankList.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Unbound "btnedit" column; DisableTextEditor leaves only the glyph button clickable.
            var repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit.ButtonClick += Btnedit_ButtonClick;
            repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repositoryItemButtonEdit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            var col = gridViewBankList.Columns.AddVisible("btnedit", "Edit");
            col.ColumnEdit = repositoryItemButtonEdit;
            col.Width = 15;
            gridViewBankList.BestFitColumns();
            SetParameters();
            if (_silmeYetkisi) {
                btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            SetParameters();
            if (_silmeYetkisi)
            {
                btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

        }


        /// <summary>
        /// The id is always 1, whichever row's button was pressed.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            ShowForm(1);
        }
        public void SetParameters()
        {
            try
            {
                // Reads parameter P20350 for this menu and user and converts the result to a bool.
                // Any exception is swallowed, so _silmeYetkisi keeps its previous value, false by
                // default, and the delete button is not made visible.
                Params.Parametre _param = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.P20350);
                _silmeYetkisi = Tools.getbool(_param.sonuc);
            }
            catch { }
        }

        /// <summary>
        /// Blocks until the dialog closes and then disposes it. Afterwards the loading overlay is
        /// shown and closed, and any error from that is reported in a message box.
        /// </summary>
        void ShowForm(int id)
        {
            var _frm441Add = new frm441Add(id);
            _frm441Add.StartPosition = FormStartPosition.CenterParent;
            _frm441Add.ShowDialog();
            _frm441Add.Dispose();
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(0);
        }

        bool _isAppearanceExist = false;
        /// <summary>
        /// For userid 7 the path is LayOutFolder\441_7_gridViewBankList.xml. A missing file leaves
        /// the default layout, and any error during restore is ignored.
        /// </summary>
        private void frm441List_Load(object sender, EventArgs e)
        {
            try
            {
                _isAppearanceExist = false;
                string _xmlPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewBankList.Name + ".xml";
                if (System.IO.File.Exists(_xmlPath))
                {
                    _isAppearanceExist = true;
                    gridViewBankList.RestoreLayoutFromXml(_xmlPath);
                }
            }
            catch (Exception)
            {
            }
        }

        private void panelControlHeader_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Row model for the grid. DisplayName gives each column caption, and Display Order -1
        /// places Id before the other columns.
        /// </summary>
        public class BankViewModel
        {
            [DisplayName("Kayıt ID")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]

            public int Id { get; set; }

            [DisplayName("Kodu")]
            public string Code { get; set; }
            [DisplayName("Adı")]
            public string Name { get; set; }

            [DisplayName("TCMB Bank Kodu")]
            public string TCMBBankCode { get; set; }

            [DisplayName("Şube Kodu")]
            public string BranchCode { get; set; }
            [DisplayName("İl Kodu")]
            public string CityCode { get; set; }
            [DisplayName("Şube Adı")]
            public string BranchName { get; set; }
            [DisplayName("Firma No")]
            public string CompanyNumber { get; set; }
            [DisplayName("Swift Kodu")]
            public string SwiftCode { get; set; }
            [DisplayName("Iban")]
            public string Iban { get; set; }
            [DisplayName("Hesap No")]
            public string AccountNumber { get; set; }
            [DisplayName("Hesap Tipi")]
            public string AccountType { get; set; }
            [DisplayName("Hesap Cinsi")]
            public string AccountCategory { get; set; }
            [DisplayName("Döviz Cinsi")]
            public CurrencyType CurrencyType { get; set; }

        }
        /// <summary>
        /// Values start at 1, so a CurrencyType of 0 matches no named member.
        /// </summary>
        public enum CurrencyType
        {
            TL = 1,
            Dolar = 2,
            Euro = 3,
        }
    }
}
