/*
 * Builds a review screen for tab-separated statement lines pasted from the clipboard. The first
 * paste turns 15-column lines into Satir rows and sends them to the model's Listele. The result
 * becomes the invoice grid, the CariHareket grid and a grouped advance summary. A second paste
 * fills a separate list of advance rows, which the model's Kaydet stores with a transfer date and
 * description entered in a floating dock panel. Each grid is bound to a list field that handlers
 * replace wholesale and then rebind, and any grid can be exported to xlsx.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.SharedForms;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre;
using Tools = TeldaRia.Tools;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_208_gelenekstre : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Degiskenler
        /// <summary>
        /// Shows every message box in this form and works out where the floating transfer panel
        /// opens.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Built once with the current session; Listele matches pasted statement rows and Kaydet
        /// stores advance rows.
        /// </summary>
        ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre _mdl;
        /// <summary>
        /// Bound to the invoice tab; the paste handler swaps in the list deserialized from the
        /// model's reply, so the grid must be rebound through RefreshGrid.
        /// </summary>
        List<Satir> _dataSource;
        /// <summary>
        /// Holds only rows pasted on the Avans Yapıştır tab; both save paths send the rows of this
        /// list whose Tutar is above zero.
        /// </summary>
        List<AvansSatir> _dataSourceAvans;
        /// <summary>
        /// Second list in the model's reply; it also feeds the grouped summary on the Avans
        /// Projeleri tab.
        /// </summary>
        List<CariHareket> _dataSourceIrsaliye;
        #endregion Degiskenler
        public frm_208_gelenekstre()
        {
            InitializeComponent();
            // Keeps F10 from being taken by the ribbon's menu handling.
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();
            _mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_208_gelenekstre(Oturum.o, Oturum.o.session);
            _dataSource = new List<Satir>();
            _dataSourceAvans = new List<AvansSatir>();
            // Binding the still-empty lists and calling PopulateColumns creates the columns from
            // the element types' properties, so fields such as PrivivikVadeGunu exist before any
            // data arrives.
            this.gridControl.DataSource = this._dataSource;
            this.gridView.PopulateColumns();
            this.gridControlAvansYapistir.DataSource = this._dataSourceAvans;
            this.gridViewAvansYapistir.PopulateColumns();
            _dataSourceIrsaliye = new List<CariHareket>();
            this.gridControlIrsaliye.DataSource = this._dataSourceIrsaliye;
            this.gridViewIrsaliye.PopulateColumns();
        }
        /// <summary>
        /// List&lt;T&gt; raises no change notifications, and handlers assign new list objects, so
        /// the grid is cleared and rebound before the columns are fitted to the data.
        /// </summary>
        void RefreshGrid()
        {
            this.gridControl.DataSource = null;
            this.gridControl.DataSource = this._dataSource;
            this.gridView.BestFitColumns();
        }
        /// <summary>
        /// Same rebind step for the pasted advance rows.
        /// </summary>
        void RefreshGridAlsarix()
        {
            this.gridControlAvansYapistir.DataSource = null;
            this.gridControlAvansYapistir.DataSource = this._dataSourceAvans;
            this.gridViewAvansYapistir.BestFitColumns();
        }
        /// <summary>
        /// Same rebind step for the CariHareket list.
        /// </summary>
        void RefreshGridIrsaliye()
        {
            this.gridControlIrsaliye.DataSource = null;
            this.gridControlIrsaliye.DataSource = this._dataSourceIrsaliye;
            this.gridViewIrsaliye.BestFitColumns();
        }
        /// <summary>
        /// Parses the clipboard, sends the rows to Listele and fills the invoice, CariHareket and
        /// advance summary grids from the reply; every exit path closes the loading screen and
        /// re-enables the paste button.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.Append("Kolonların Eşleşmesi Yapılamadı!");
            _sb.AppendLine();
            // Shown when a non-blank line does not split into exactly 15 tab-separated fields.
            _sb.AppendLine("Kolon Formatı: Satıcı| Belge tarihi | Kayıt tarihi | Metin | Bölüm | Şirket kodu para birimi değeri | Şirket kodu para birimi anahtarı | Referans | Belge numarası | Belge türü | Net vade tarihi | Belge para birimi değeri | Belge para birimi anahtarı | Ödeme blokajı | Ödeme koşulu   ");
            try
            {
                this.btnyapistir.Enabled = false;
                Loading.Show(Oturum.o, this);
                // The counter starts at 1 and rises after each added row, so after the first row
                // the progress reads 2/N, where N counts every line, blank ones included.
                int _i = 1;
                this._dataSource = new List<Satir>();
                // A MemoEdit splits the clipboard text into Lines across line breaks.
                MemoEdit xmemo = new MemoEdit()
                {
                    Text = Clipboard.GetText()
                };
                foreach (string item in xmemo.Lines)
                {
                    // Blank lines are skipped before the field count check, so an empty trailing
                    // line does not abort the paste.
                    if (string.IsNullOrEmpty(item))
                        continue;

                    string[] _xitem = item.Split(new char[] { '\t' });
                    // The first malformed line ends the whole paste and nothing is sent to the
                    // model.
                    if (_xitem.Length != 15)
                    {
                        Loading.Close();
                        this.btnyapistir.Enabled = true;
                        _tl.MesajGoster(this.Text, _sb.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string _Satici = Tools.getstring(_xitem[0]).Trim();
                    // A line whose first field is empty is skipped without being counted or added.
                    if (string.IsNullOrEmpty(_Satici))
                        continue;
                    DateTime _PrivivikBelgeTarih = Tools.getdate(_xitem[1]);
                    DateTime _PrivivikKayıtTarih = Tools.getdate(_xitem[2]);
                    string _Metin = Tools.getstring(_xitem[3]).Trim();
                    string _Bolgekodu = Tools.getstring(_xitem[4]).Trim();
                    // Amounts are stored as absolute values, so -1250.50 in the pasted text
                    // becomes 1250.50; the same applies to the document currency amount below.
                    decimal _PrivivikTutar = Math.Abs(Tools.getdeci(_xitem[5]));
                    string _BakiyeBerlgebirimi = Tools.getstring(_xitem[6]).Trim();
                    string _FaturaNo = Tools.getstring(_xitem[7]).Trim();
                    string _PrivivikBelgeNo = Tools.getstring(_xitem[8]).Trim();
                    string _FaturaTur = Tools.getstring(_xitem[9]).Trim();
                    DateTime _PrivivikOdemeTarih = Tools.getdate(_xitem[10]);
                    decimal _PrivivikBelgeTutar = Math.Abs(Tools.getdeci(_xitem[11]));
                    string _PrivivikBelgeTutarAnahtar = Tools.getstring(_xitem[12]).Trim();
                    string _Bloke = Tools.getstring(_xitem[13]).Trim();
                    // The last column is read as a whole number of due days. gridView_RowCellStyle
                    // uses it as PrivivikVadeGunu.
                    int _VadeGunu = Tools.Tamsayi(Tools.getstring(_xitem[14]).Trim());
                    Satir entity = new Satir();
                    entity.Satici = _Satici;
                    entity.PrivivikBelgeTarihi = _PrivivikBelgeTarih;
                    entity.PrivivikKayitTarihi = _PrivivikKayıtTarih;
                    entity.Aciklama = _Metin;
                    entity.BolgeKodu = _Bolgekodu;
                    entity.PrivivikTutar = _PrivivikTutar;
                    entity.SirketParaBirimiAnahtari = _BakiyeBerlgebirimi;
                    entity.BelgeNo = _FaturaNo;
                    entity.PrivivikBelgeNo = _PrivivikBelgeNo;
                    entity.FaturaTuru = _FaturaTur;
                    entity.PrivivikOdemeTarihi = _PrivivikOdemeTarih;
                    entity.BelgeParaBirimiDegeri = _PrivivikBelgeTutar;
                    entity.BelgeParaBirimiAnahtari = _PrivivikBelgeTutarAnahtar;
                    entity.OdemeBloke = _Bloke;
                    entity.PrivivikVadeGunu = _VadeGunu;
                    this._dataSource.Add(entity);
                    _i++;
                    Loading.Description(string.Format("{0}/{1}", _i, xmemo.Lines.Count()));
                }
                Loading.Description("Faturalar Eşleştiriliyor...");
                // Listele receives every parsed row; when Basarili is false, Sonuc carries the
                // message that is shown.
                DefaultReturn _default = this._mdl.Listele(this._dataSource);
                if (!_default.Basarili)
                {
                    Loading.Close();
                    this.btnyapistir.Enabled = true;
                    _tl.MesajGoster(this.Text, _default.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // On success Sonuc is a JSON array of strings, each itself a JSON list: element 0
                // holds Satir rows and element 1 holds CariHareket rows. A reply with fewer than
                // two elements throws and lands in the catch block.
                List<string> _DeserializeObject = JsonConvert.DeserializeObject<List<string>>(_default.Sonuc);

                this._dataSource = new List<Satir>();
                this._dataSource = JsonConvert.DeserializeObject<List<Satir>>(_DeserializeObject[0]);
                this._dataSourceIrsaliye = new List<CariHareket>();
                this._dataSourceIrsaliye = JsonConvert.DeserializeObject<List<CariHareket>>(_DeserializeObject[1]);

                List<AvansSatir> _avansda = new List<AvansSatir>();
                // Only rows with ProjeAvansTutari above zero and a stock code other than the
                // excluded one are kept. They are grouped on the five key fields and their Tutar
                // values are summed, so two rows in one group with Tutar 100 and 50 give one
                // AvansSatir of 150.
                foreach (var grp in this._dataSourceIrsaliye.Where(x => x.ProjeAvansTutari > 0 && x.StokKodu != "80.000120").GroupBy(x => new { x.ChaGuid, x.ProjeKodu, x.BolgeKodu, x.BelgeNo, x.CariKod }))
                {
                    AvansSatir _avanss = new AvansSatir();
                    _avanss.ChaGuid = grp.Key.ChaGuid;
                    _avanss.BolgeKodu = grp.Key.BolgeKodu;
                    _avanss.CariKod = grp.Key.CariKod;
                    _avanss.BelgeNo = grp.Key.BelgeNo;
                    _avanss.ProjeKodu = grp.Key.ProjeKodu;
                    _avanss.Tutar = grp.Sum(x => x.Tutar);
                    _avansda.Add(_avanss);
                }
                // The summary is bound straight from a local list and never copied into
                // _dataSourceAvans, so the save handlers do not see it.
                this.gridControlAvans.DataSource = _avansda;
                this.gridViewAvans.BestFitColumns();
                RefreshGrid();
                RefreshGridIrsaliye();
                this.btnyapistir.Enabled = true;
                Loading.Close();

            }
            catch (Exception ex)
            {
                this.btnyapistir.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frm_208_gelenekstre_Load(object sender, EventArgs e)
        {
            // The transfer date defaults to today with the time part removed.
            this.dtVirmanTarih.DateTime = DateTime.Now.Date;
        }

        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears only the invoice and CariHareket lists; the advance summary grid and the
            // pasted advance rows are left as they are.
            this._dataSource = new List<Satir>();
            this._dataSourceIrsaliye = new List<CariHareket>();
            this.RefreshGrid();
            this.RefreshGridIrsaliye();
        }

        /// <summary>
        /// Runs for each cell of the invoice grid and paints a cell when its pasted value disagrees
        /// with a related value in the same row. Every field is read by column name, so those
        /// columns must exist.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView xview = sender as GridView;
            // Negative handles belong to non-data rows such as the auto filter row, which hold no
            // row values.
            if (e.RowHandle < 0) { return; }
            int _VadeGunu = TeldaRia.Tools.Tamsayi(xview.GetRowCellValue(e.RowHandle, xview.Columns["PrivivikVadeGunu"]));
            int _VadeGunuEx = TeldaRia.Tools.Tamsayi(xview.GetRowCellValue(e.RowHandle, xview.Columns["VadeGunu"]));
            int _VadeFarki = TeldaRia.Tools.Tamsayi(xview.GetRowCellValue(e.RowHandle, xview.Columns["VadeFarki"]));
            string _OdemeBloke = TeldaRia.Tools.getstring(xview.GetRowCellValue(e.RowHandle, xview.Columns["OdemeBloke"]));
            DateTime _PrivivikBelgeTarihi = TeldaRia.Tools.getdate(xview.GetRowCellValue(e.RowHandle, xview.Columns["PrivivikBelgeTarihi"]));
            DateTime _PrivivikOdemeTarihi = TeldaRia.Tools.getdate(xview.GetRowCellValue(e.RowHandle, xview.Columns["PrivivikOdemeTarihi"]));
            DateTime _BelgeTarihi = TeldaRia.Tools.getdate(xview.GetRowCellValue(e.RowHandle, xview.Columns["BelgeTarihi"]));
            // Red when the pasted due days differ from the VadeGunu column.
            if (e.Column.FieldName == "PrivivikVadeGunu")
            {
                if (_VadeGunu != _VadeGunuEx)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
            if (e.Column.FieldName == "OdemeBloke")
            {
                // R paints dark orange, S paints yellow, and any other block code stays unpainted.
                if (_OdemeBloke == "R")
                {
                    e.Appearance.BackColor = Color.DarkOrange;
                }
                else if (_OdemeBloke == "S")
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
            }
            if (e.Column.FieldName == "PrivivikOdemeTarihi")
            {
                // The payment date must equal the document date plus the due days; with 30 due
                // days, a payment date one day later than that sum turns red.
                if (_PrivivikOdemeTarihi.Date != _PrivivikBelgeTarihi.AddDays(_VadeGunu).Date)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
            if (e.Column.FieldName == "PrivivikBelgeTarihi")
            {
                // Red when the pasted document date and the BelgeTarihi column fall on different
                // days; times are ignored.
                if (_BelgeTarihi.Date != _PrivivikBelgeTarihi.Date)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
            if (e.Column.FieldName == "VadeFarki")
            {
                // Any nonzero VadeFarki is painted red.
                if (_VadeFarki != 0)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Exports the invoice grid as shown on screen to the path chosen in the dialog with .xlsx
        /// appended, then offers to open the file.
        /// </summary>
        private void btnexcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    string _ExportedFile = "";
                    _ExportedFile = sf.FileName + ".xlsx";
                    XlsxExportOptionsEx _xExportOption = new XlsxExportOptionsEx();
                    _xExportOption.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    _xExportOption.SheetName = "ORNEK YAZILIM";
                    // With AutoWidth off, the exported columns keep their grid widths instead of
                    // being squeezed to the page.
                    this.gridView.OptionsPrint.AutoWidth = false;
                    this.gridView.ExportToXlsx(_ExportedFile, _xExportOption);
                    DialogResult _SonucX = XtraMessageBox.Show("Aktarım Tamamlandı!"+Environment.NewLine+"Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (_SonucX == DialogResult.Yes)
                    {
                        // Opens the exported file with the program registered for its extension.
                        Process.Start(_ExportedFile);
                    }
                }
                sf.Dispose();
            }
            catch (Exception ex)
            {
                // Re-enables the form and closes any loading screen before showing the exception
                // text.
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same export flow as the invoice list, applied to the CariHareket grid.
        /// </summary>
        private void btnIrsaliyeXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    string _ExportedFile = "";
                    _ExportedFile = sf.FileName + ".xlsx";
                    XlsxExportOptionsEx _xExportOption = new XlsxExportOptionsEx();
                    _xExportOption.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    _xExportOption.SheetName = "ORNEK YAZILIM";
                    this.gridViewIrsaliye.OptionsPrint.AutoWidth = false;
                    this.gridViewIrsaliye.ExportToXlsx(_ExportedFile, _xExportOption);
                    DialogResult _SonucX = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (_SonucX == DialogResult.Yes)
                    {
                        Process.Start(_ExportedFile);
                    }
                }
                sf.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same export flow, applied to the grouped advance summary grid.
        /// </summary>
        private void btnAvansXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    string _ExportedFile = "";
                    _ExportedFile = sf.FileName + ".xlsx";
                    XlsxExportOptionsEx _xExportOption = new XlsxExportOptionsEx();
                    _xExportOption.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    _xExportOption.SheetName = "ORNEK YAZILIM";
                    this.gridViewAvans.OptionsPrint.AutoWidth = false;
                    this.gridViewAvans.ExportToXlsx(_ExportedFile, _xExportOption);
                    DialogResult _SonucX = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (_SonucX == DialogResult.Yes)
                    {
                        Process.Start(_ExportedFile);
                    }
                }
                sf.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends the pasted advance rows with a positive Tutar to Kaydet, together with the
        /// description and date from the transfer panel, without checking the description.
        /// </summary>
        private void btnAvansKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                List<AvansSatir> _list = this._dataSourceAvans.Where(x => x.Tutar > 0).ToList();
                VirmanDetay detay = new VirmanDetay();
                detay.VirmanAciklama = Tools.getstring(this.memoEditVirmanAciklama.EditValue);
                detay.VirmanTarihi = this.dtVirmanTarih.DateTime;
                DefaultReturn _default = this._mdl.Kaydet(_list,detay);
                if (!_default.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the error message is open and enabled again once
                    // it closes.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, _default.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                _tl.MesajGoster(this.Text, "Aktarım Tamamlandı!",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Reads six tab-separated fields per line into AvansSatir rows for the Avans Yapıştır
        /// grid; nothing is sent to the model here.
        /// </summary>
        private void btnAvansYapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.Append("Kolonların Eşleşmesi Yapılamadı!");
            _sb.AppendLine();
            // Shown when a non-blank line does not split into exactly six fields.
            _sb.AppendLine("Kolon Formatı: Cha Guid| Bolge Kodu | Cari Kod | Belge No | Proje Kodu | Tutar    ");
            try
            {
                this.btnyapistir.Enabled = false;
                Loading.Show(Oturum.o, this);
                int _i = 1;
                this._dataSourceAvans = new List<AvansSatir>();
                MemoEdit xmemo = new MemoEdit()
                {
                    Text = Clipboard.GetText()
                };
                foreach (string item in xmemo.Lines)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;

                    string[] _xitem = item.Split(new char[] { '\t' });
                    if (_xitem.Length != 6)
                    {
                        Loading.Close();
                        this.btnyapistir.Enabled = true;
                        _tl.MesajGoster(this.Text, _sb.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The first field is converted to a Guid and Tutar is stored as an absolute
                    // value.
                    Guid _CHaGuid = Tools.getguid(_xitem[0]);
                    string _BolgeKodu = TeldaRia.Tools.getstring(_xitem[1]).Trim();
                    string _CariKod = TeldaRia.Tools.getstring(_xitem[2]).Trim();
                    string _BelgeNo = TeldaRia.Tools.getstring(_xitem[3]).Trim();
                    string _ProjeKodu = TeldaRia.Tools.getstring(_xitem[4]).Trim();
                    decimal _Tutar = Math.Abs(TeldaRia.Tools.getdeci(_xitem[5]));

                    AvansSatir _item = new AvansSatir();
                    _item.ChaGuid = _CHaGuid;
                    _item.BolgeKodu = _BolgeKodu;
                    _item.CariKod = _CariKod;
                    _item.BelgeNo = _BelgeNo;
                    _item.ProjeKodu = _ProjeKodu;
                    _item.Tutar = _Tutar;
                    this._dataSourceAvans.Add(_item);
                    _i++;
                    Loading.Description(string.Format("{0}/{1}", _i, xmemo.Lines.Count()));
                }
                // The list object was replaced, so the grid has to be rebound to show it.
                RefreshGridAlsarix();
                this.btnyapistir.Enabled = true;
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.btnyapistir.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The form stays enabled only while the transfer panel is hidden, so every change of the
        /// panel's visibility toggles the rest of the form.
        /// </summary>
        private void dockPanel1_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            this.Enabled = this.dockPanel1.Visibility == DockVisibility.Hidden;
        }

        private void btnVirmanDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AvansSatir row = (AvansSatir)this.gridViewAvansYapistir.GetFocusedRow();
                // The panel's float location is worked out from the form's size and location and
                // the panel's own float size before the panel is shown.
                this.dockPanel1.FloatLocation = _tl.EkraniOrtala(this.Size, this.Location, this.dockPanel1.FloatSize.Width, this.dockPanel1.FloatSize.Height);
                this.dockPanel1.Visibility = DockVisibility.Visible;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the pasted advance rows with a positive Tutar using the panel's description and
        /// date. The description must be non-empty before Kaydet is called.
        /// </summary>
        private void btnVirmanKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                List<AvansSatir> _list = this._dataSourceAvans.Where(x => x.Tutar > 0).ToList();
                // The check runs after the loading screen opens, so that screen is closed before
                // the message is shown.
                if (string.IsNullOrEmpty(this.memoEditVirmanAciklama.Text))
                {
                    Loading.Close();
                    _tl.MesajGoster(this.Text, "Açıklama Bilgisi Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.memoEditVirmanAciklama.Focus();
                    return;
                }

                VirmanDetay detay = new VirmanDetay();
                detay.VirmanAciklama = Tools.getstring(this.memoEditVirmanAciklama.EditValue);
                detay.VirmanTarihi = this.dtVirmanTarih.DateTime;

                DefaultReturn _default = this._mdl.Kaydet(_list, detay);
                if (!_default.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, _default.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                _tl.MesajGoster(this.Text, "Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Hiding the panel only after a successful save re-enables the form through
                // dockPanel1_VisibilityChanged; after a failure the panel stays open for another
                // try.
                this.dockPanel1.Visibility = DockVisibility.Hidden;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Enabled = true;
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Hiding the panel re-enables the form through the visibility handler and leaves the
            // entered description and date in place.
            this.dockPanel1.Visibility = DockVisibility.Hidden;
        }
    }
}
