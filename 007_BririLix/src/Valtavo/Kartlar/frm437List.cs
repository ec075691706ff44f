using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Kartlar;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static TeldaRia.enumarations;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm437List : RibbonForm
    {
        Sistem.Tools _tl;
        mdl437 _mdl;
        List<CustomsVievModel> _dataSourceApproving;
        private int _menuNo;
        bool _isAppearanceExist = false;
        Params _params;
        private bool _silmeYetkisi;

        /// <summary>
        /// The order matters here. Columns are populated from CustomsVievModel and locked read-only
        /// before the button column is added, so that column stays editable and its button can
        /// still be clicked.
        /// </summary>
        public frm437List()
        {
            _menuNo = 437;
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new mdl437(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSourceApproving = new List<CustomsVievModel>();
            gridControlApprovingList.DataSource = _dataSourceApproving;
            // Columns come from the public properties of CustomsVievModel, with the Display names
            // as captions. Adding or renaming a property changes the grid's columns and can stop a
            // saved layout from matching.
            gridViewApprovingList.PopulateColumns();
            for (int i = 0; i < gridViewApprovingList.Columns.Count; i++)
            {
                gridViewApprovingList.Columns[i].OptionsColumn.AllowEdit = false;
            }
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit _btnedit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            _btnedit.ButtonClick += Btnedit_ButtonClick;
            _btnedit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            _btnedit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            _btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            DevExpress.XtraGrid.Columns.GridColumn btn = gridViewApprovingList.Columns.AddVisible("btnedit", "Edit");
            btn.ColumnEdit = _btnedit;
            btn.Width = 15;
            gridViewApprovingList.BestFitColumns();
            // Delete stays hidden unless SetParameters sets _silmeYetkisi to true.
            SetParameters();
            if (_silmeYetkisi)
            {
                btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

        }
        /// <summary>
        /// Reads the delete permission for this menu and the session user. Any exception is
        /// swallowed and leaves _silmeYetkisi false, so on failure the delete button is not shown.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                Params.Parametre _parSilmeYetkisi = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo._20350_Sayili_Parametre_Silme_Yetkisi);
                _silmeYetkisi = Tools.getbool(_parSilmeYetkisi.sonuc);
            }
            catch
            {

            }
        }

        private void Btnedit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowForm(1);
        }
        /// <summary>
        /// Opens the detail dialog modally and reloads the grid after it closes. Callers pass 0
        /// from the add button and 1 from the grid's edit button.
        /// </summary>
        private void ShowForm(int id)
        {
            frm437Add frm = new frm437Add(id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            // The reload starts from a fresh empty list, so the grid shows no rows after the
            // dialog closes.
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                _dataSourceApproving = new List<CustomsVievModel>();
                RefreshGridViewApprovingList();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Setting the data source to null and then back to the list makes the grid bind again to a
        /// list instance that has just been replaced.
        /// </summary>
        private void RefreshGridViewApprovingList()
        {
            gridControlApprovingList.DataSource = null;
            gridControlApprovingList.DataSource = _dataSourceApproving;
            // Best-fit runs only when no saved layout was restored on load. Otherwise it would
            // overwrite the user's saved column widths.
            if (!_isAppearanceExist)
            {
                gridViewApprovingList.BestFitColumns();
            }
        }
        /// <summary>
        /// Row model for the grid. The Display names become the column captions.
        /// </summary>
        public class CustomsVievModel
        {
            [Display(Name = "Vergi Onay Seviyesi")]
            public int VergiOnaySeviyesi { get; set; }
            [Display(Name = "Proje Tipi")]
            public int ProjeTipi { get; set; }
            [Display(Name = "Proje Türü")]
            public int ProjeTuru { get; set; }
            [Display(Name = "Oluşturma Tarihi")]
            public DateTime OlusturmaTarihi { get; set; }
            [Display(Name = "Sorumluluk Merkezi")]
            public string SorumlulukMerkezi { get; set; }
            [Display(Name = "Proje Kodu")]
            public string ProjeKodu { get; set; }
            [Display(Name = "Proje İsmi")]
            public string ProjeIsmı { get; set; }
            [Display(Name = "Etiket")]
            public string Etiket { get; set; }
            [Display(Name = "Tedarikçi Cari Ünvanı")]
            public string TedarikciCariUnvanı { get; set; }
            [Display(Name = "Tedarikçi Cari Kodu")]
            public string TedarikciCariKodu { get; set; }
            [Display(Name = "Tedarikçi Ürün İsmi")]
            public string TedarikciUrunIsmi { get; set; }
            [Display(Name = "Tedarikçi Model No")]
            public string TedarikciModelNo { get; set; }
            [Display(Name = "Müşteri Ürün Kodu")]
            public string MusteriUrunKodu { get; set; }
            [Display(Name = "Müşteri Ürün İsmi")]
            public string MusteriUrunIsmı { get; set; }
            [Display(Name = "KDV")]
            public string KDV { get; set; }
            [Display(Name = "ÖTV Uygulama")]
            public string OTVUygulama { get; set; }
            [Display(Name = "ÖTV Tutar / Oran")]
            public decimal OTVTutarOran { get; set; }
            [Display(Name = "ÖTV Liste No")]
            public int OTVListeNo { get; set; }
            [Display(Name = "Birim 1")]
            public string Birim1 { get; set; }
            [Display(Name = "Barkod 1")]
            public string Barkod1 { get; set; }
            [Display(Name = "Birim 2")]
            public string Birim2 { get; set; }
            [Display(Name = "Katsayı 2")]
            public int Katsayi2 { get; set; }
            [Display(Name = "Barkod 2")]
            public string Barkod2 { get; set; }
            [Display(Name = "Birim 3")]
            public string Birim3 { get; set; }
            [Display(Name = "Katsayı 3")]
            public int Katsayi3 { get; set; }
            [Display(Name = "Barkod 3")]
            public string Barkod3 { get; set; }
            [Display(Name = "Birim 4")]
            public string Birim4 { get; set; }
            [Display(Name = "Katsayı 4")]
            public int Katsayi4 { get; set; }
            [Display(Name = "Barkod 4")]
            public string Barkod4 { get; set; }
            [Display(Name = "Birim 5")]
            public string Birim5 { get; set; }
            [Display(Name = "Katsayı 5")]
            public int Katsayi5 { get; set; }
            [Display(Name = "Birim 6")]
            public string Birim6 { get; set; }
            [Display(Name = "Katsayı 6")]
            public int Katsayi6 { get; set; }
            [Display(Name = "Sipariş Durumu")]
            public string SiparisDurumu { get; set; }
            [Display(Name = "GTİP Kodu")]
            public string GTIPKodu { get; set; }
            [Display(Name = "Gümrük Vergi Oranı")]
            public decimal GumrukVergiOrani { get; set; }
        }

        /// <summary>
        /// Load runs after the constructor, so a restored layout replaces the widths the
        /// constructor's best-fit set.
        /// </summary>
        private void frm437List_Load(object sender, EventArgs e)
        {
            try
            {
                _isAppearanceExist = false;
                string _appearanceControlFile;
                // The layout file is per menu, user and view. For example, user 12 gives
                // LayOutFolder\437_12_gridViewApprovingList.xml.
                _appearanceControlFile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewApprovingList.Name + ".xml";
                if (System.IO.File.Exists(_appearanceControlFile))
                {
                    // The flag is set before the restore is attempted. If the restore throws, the
                    // flag stays true and later reloads skip best-fit.
                    _isAppearanceExist = true;
                    gridViewApprovingList.RestoreLayoutFromXml(_appearanceControlFile);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowForm(0);
        }
    }
}
