/*
 * Plans open orders onto a vehicle plan. Listele fetches orders for the date range from mdl_386 as
 * JSON and groups them into customer rows, each with per-delivery-date pallet totals. Ticking
 * customers fills the order grid with their orders not yet moved. Add and Remove move orders
 * between that grid and _dataVehiclePlanning, and the Aktarildi flag on the master list
 * _dataSiparisler keeps the grids consistent. Kaydet saves the plan under a chosen planning date.
 * With the second constructor, saving is hidden and btnEkSiparis closes the form, exposing the
 * chosen orders through Data and EkSiparisSelected. Sipariş Bölme splits the focused order by a
 * quantity entered in a unit of the order's stock.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Operasyon;
using static ZallaNix.WMS.Operasyon.mdl_386;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_386_SiparisPlanlamaWms : RibbonForm
    {
        #region[Prop]
        Sistem.Tools _tl;
        mdl_386 _mdl;
        /// <summary>
        /// Master list from the last Listele; Aktarildi on its items marks orders already moved
        /// into the planning list.
        /// </summary>
        List<Siparis> _dataSiparisler;
        /// <summary>
        /// Customer rows built from _dataSiparisler in btnListele_ItemClick; bound to the customer
        /// grid with delivery-date rows as details.
        /// </summary>
        List<Cari> _dataCariler;
        /// <summary>
        /// Orders moved into planning; bound to the lower grid, saved by Kaydet and exposed through
        /// Data.
        /// </summary>
        List<Siparis> _dataVehiclePlanning;
        RepositoryItemCheckEdit _chkCari;
        RepositoryItemCheckEdit _chkSiparis;
        STOKLAR_MDL _mdlstok;
        /// <summary>
        /// Becomes true only when btnEkSiparis closes the form with at least one planned order.
        /// </summary>
        bool _ekSiparisSelected;
        public bool EkSiparisSelected { get { return _ekSiparisSelected; } }
        public List<Siparis> Data { get { return _dataVehiclePlanning; } }

        /// <summary>
        /// When above 0, Listele drops orders whose SipGuid is already in _dataEkSiparisler.
        /// </summary>
        int _mikroVehiclePlanningId;
        List<MikroVehiclePlanningDetailViewModel> _dataEkSiparisler;
        #endregion[Prop]

        #region[Main]
        /// <summary>
        /// Main - Planlamaya açıldığında
        /// </summary>
        public frm_386_SiparisPlanlamaWms()
        {
            // Init binds and looks up grid columns, so the designer controls must exist first.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Main - Plan detayından ek sipariş eklerken
        /// </summary>
        public frm_386_SiparisPlanlamaWms(int mikroVehiclePlanningId, List<MikroVehiclePlanningDetailViewModel> dataEkSiparisler)
        {
            // Init resets _mikroVehiclePlanningId and _dataEkSiparisler, so the assignments below
            // must come after it or they would be overwritten.
            InitializeComponent();
            Init();
            btnKaydet.Visibility = BarItemVisibility.Never;
            btnEkSiparis.Visibility = BarItemVisibility.Always;
            _ekSiparisSelected = false;
            _mikroVehiclePlanningId = mikroVehiclePlanningId;
            _dataEkSiparisler = dataEkSiparisler;
        }
        #endregion[Main]

        #region[Init]
        /// <summary>
        /// Init
        /// </summary>
        private void Init()
        {
            _mikroVehiclePlanningId = 0;

            _mdl = new mdl_386(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlstok = new STOKLAR_MDL();
            _dataEkSiparisler = new List<MikroVehiclePlanningDetailViewModel>();
            _tl = new Sistem.Tools();
            _dataSiparisler = new List<Siparis>();
            _dataCariler = new List<Cari>();
            // PopulateColumns builds columns from the bound item type, so the later lookups of
            // "IsSelect" and "PaletSayisi" by name need those properties on Cari and Siparis.
            gridControlCariler.DataSource = _dataCariler;
            gridViewCariler.PopulateColumns();

            gridControlSiparisler.DataSource = _dataSiparisler;
            gridViewSiparisler.PopulateColumns();
            gridViewSiparisler.Columns["PaletSayisi"].Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "PaletSayisi", "{0:N2}"));

            _dataVehiclePlanning = new List<Siparis>();
            gridControlVehiclePlanning.DataSource = _dataVehiclePlanning;
            gridViewVehiclePlanning.PopulateColumns();
            gridViewVehiclePlanning.Columns["PaletSayisi"].Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "PaletSayisi", "{0:N2}"));
            // VisibleIndex -1 hides the selection column in the planning grid; rows there are
            // removed by focus, not by ticking.
            gridViewVehiclePlanning.Columns[nameof(Siparis.IsSelect)].VisibleIndex = -1;

            // The check editors raise CheckedChanged while the cell is still being edited, so both
            // handlers call PostEditor before reading IsSelect.
            _chkCari = new RepositoryItemCheckEdit();
            _chkCari.CheckedChanged += _chkCari_CheckedChanged;
            gridViewCariler.Columns["IsSelect"].ColumnEdit = _chkCari;

            _chkSiparis = new RepositoryItemCheckEdit();
            _chkSiparis.CheckedChanged += _chkSiparis_CheckedChanged;
            gridViewSiparisler.Columns["IsSelect"].ColumnEdit = _chkSiparis;
        }
        /// <summary>
        /// Chk Siparis Select Edit Checked Changed
        /// </summary>
        private void _chkSiparis_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the focused order's IsSelect to every visible row with the same PaketKodu, so
            // orders of one package are ticked together. Example: rows A, B and C all have "P1";
            // ticking A ticks B and C. An empty PaketKodu affects only that row. Errors are
            // swallowed.
            try
            {
                gridViewSiparisler.PostEditor();
                var siparis = (Siparis)gridViewSiparisler.GetFocusedRow();
                if (siparis == null) { return; }
                if (!string.IsNullOrEmpty(siparis.PaketKodu))
                {
                    for (int i = 0; i < gridViewSiparisler.RowCount; i++)
                    {
                        if (Tools.getstring(gridViewSiparisler.GetRowCellValue(i, gridViewSiparisler.Columns["PaketKodu"])) == siparis.PaketKodu)
                        {
                            gridViewSiparisler.SetRowCellValue(i, gridViewSiparisler.Columns[nameof(Siparis.IsSelect)], siparis.IsSelect);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Chk Cari Select Edit Checked Changed
        /// </summary>
        private void _chkCari_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the order grid from scratch: for each ticked customer it takes orders with
            // the same CariKod and AdresNo that are not yet Aktarildi. Add, Remove and the
            // customer select buttons call it with null arguments just to refresh that grid.
            try
            {
                gridViewCariler.PostEditor();
                List<Siparis> dataSiparis = new List<Siparis>();
                foreach (var item in _dataCariler.Where(x => x.IsSelect))
                {
                    var list = _dataSiparisler.FindAll(x => x.CariKod == item.CariKodu && x.AdresNo == item.AdresNo && !x.Aktarildi);
                    dataSiparis.AddRange(list);
                }
                RefreshSiparisGridview(dataSiparis);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion[Init]

        #region[Events]
        /// <summary>
        /// Form Load
        /// </summary>
        private void frm_386_SiparisPlanlamaWms_Load(object sender, EventArgs e)
        {
            // The default range runs from Tools.AyinIlkGunu of one month back to Tools.AyinSonGunu
            // of one month ahead of today.
            dtIlkTarih.EditValue = Tools.AyinIlkGunu(DateTime.Now.AddMonths(-1));
            dtSonTarih.EditValue = Tools.AyinSonGunu(DateTime.Now.AddMonths(1));

            // Overrides the splitter positions set in the designer.
            splitContainerControlLeft.SplitterPosition = 380;
            splitContainerControlRight.SplitterPosition = 640;

            SetParameters();
        }

        #region parametreler
        Params p = new Params();
        /// <summary>
        /// Stays false unless the parameter reads as true; btnSplitOrder_ItemClick refuses to split
        /// while it is false.
        /// </summary>
        bool SiparisBolebilir = false;
        public void SetParameters()
        {
            // Reads parameter p_20422 for this form's Tag and the session user. The try covers
            // only the conversion of the result; an exception from ParametreOku reaches the Load
            // handler.
            Params.Parametre SiparisBolmeResult = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.p_20422);
            try
            {
                SiparisBolebilir = Tools.getbool(SiparisBolmeResult.sonuc);
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Refresh Cari Gridview
        /// </summary>
        private void RefreshCariGridview()
        {
            // Setting null first makes the grid drop and rebind its rows even when _dataCariler is
            // the same list.
            gridControlCariler.DataSource = null;
            gridControlCariler.DataSource = _dataCariler;
            for (int i = 0; i < gridViewCariler.RowCount; i++)
            {
                // Expands every customer so its delivery-date detail rows (relation "Siparisler"
                // from the designer) are visible without clicking.
                gridViewCariler.ExpandMasterRow(i);
            }
            gridViewCariler.BestFitColumns();
        }
        /// <summary>
        /// Refresh Siparis Gridview
        /// </summary>
        private void RefreshSiparisGridview(List<Siparis> dataSiparis)
        {
            // The order grid is bound to whatever list is passed in, and btnAdd_ItemClick later
            // reads that list back from the view's DataSource.
            gridControlSiparisler.DataSource = null;
            gridControlSiparisler.DataSource = dataSiparis;
            gridViewSiparisler.BestFitColumns();
        }
        /// <summary>
        /// Refresh Vehicle Planning Gridview
        /// </summary>
        private void RefreshVehiclePlanningGridview()
        {
            gridControlVehiclePlanning.DataSource = null;
            gridControlVehiclePlanning.DataSource = _dataVehiclePlanning;
            gridViewVehiclePlanning.BestFitColumns();
        }

        /// <summary>
        /// Listele
        /// </summary>
        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Loading.Show(Utilities.Oturum.o, this);

                var listele = _mdl.SiparisListele(this.dtIlkTarih.DateTime.Date, this.dtSonTarih.DateTime.Date);
                if (!listele.Basarili) { _tl.ShowWarningMessage(this, Text, listele.Sonuc); return; }

                _dataSiparisler = new List<Siparis>();
                // Replacing the master list drops all earlier Aktarildi flags, which is why the
                // planning list is also reset further down.
                _dataSiparisler = JsonConvert.DeserializeObject<List<Siparis>>(listele.Sonuc);
                if (_mikroVehiclePlanningId > 0)
                {
                    // Example: if _dataEkSiparisler holds orders G1 and G2, any fetched order with
                    // SipGuid G1 or G2 is removed, so an order is never offered twice for the same
                    // plan.
                    List<Guid> sipGuids = _dataEkSiparisler.Select(x => x.SipGuid).ToList();
                    _dataSiparisler.RemoveAll(x => sipGuids.Contains(x.SipGuid));
                }

                _dataCariler = new List<Cari>();
                // One customer row per distinct CariKod, CariUnvan and AdresNo, sorted by code and
                // then address. Two addresses of the same customer give two rows.
                foreach (var itemCari in _dataSiparisler.GroupBy(x => new { x.CariKod, x.CariUnvan, x.AdresNo }).OrderBy(x => x.Key.CariKod).ThenBy(x => x.Key.AdresNo))
                {
                    Cari cari = new Cari();
                    cari.CariKodu = itemCari.Key.CariKod;
                    cari.CariUnvan = itemCari.Key.CariUnvan;
                    cari.AdresNo = itemCari.Key.AdresNo;

                    // For each delivery date, pallets are split by DuzenliUrun. Example: two
                    // regular orders of 1.5 and 2 pallets and one spot order of 0.5 give
                    // DuzenliPaletSayisi 3.5 and SpotPaletSayisi 0.5.
                    foreach (var itemTarih in itemCari.GroupBy(x => x.TeslimTarihi).OrderBy(x => x.Key))
                    {
                        TeslimTarih teslimTarih = new TeslimTarih();
                        teslimTarih.TeslimTarihi = itemTarih.Key;
                        teslimTarih.DuzenliPaletSayisi = itemTarih.Where(x => x.DuzenliUrun).Sum(x => x.PaletSayisi);
                        teslimTarih.SpotPaletSayisi = itemTarih.Where(x => !x.DuzenliUrun).Sum(x => x.PaletSayisi);
                        cari.Siparisler.Add(teslimTarih);
                    }
                    _dataCariler.Add(cari);
                }

                RefreshCariGridview();
                // Planning and the order grid start empty after each listing; orders appear only
                // once a customer is ticked.
                _dataVehiclePlanning = new List<Siparis>();
                RefreshVehiclePlanningGridview();
                RefreshSiparisGridview(new List<Siparis>());
                Loading.Close();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Kaydet
        /// </summary>
        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // An empty plan is rejected before the date prompt.
                if (_dataVehiclePlanning.Count == 0) { _tl.ShowWarningMessage(this, Text, "Kayıt Edilecek Veri Bulunamadı!"); return; }
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = this.Text;
                args.Prompt = "Planlama Tarihi";
                args.DefaultButtonIndex = 0;

                DateEdit editor = new DateEdit();
                editor.Properties.CalendarView = CalendarView.TouchUI;
                editor.Properties.Mask.EditMask = "dd.MM.yyyy";
                editor.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                args.Editor = editor;
                args.DefaultResponse = DateTime.Now.Date;
                // XtraInputBox returns null when the prompt is cancelled, and nothing is saved
                // then.
                var result = XtraInputBox.Show(args);

                if (result == null) { return; }

                Loading.Show(Utilities.Oturum.o, this);
                // The listing range is sent along with the chosen planning date, with times
                // removed from all three dates.
                var save = _mdl.Kaydet(_dataVehiclePlanning, Tools.getdate(result).Date, this.dtIlkTarih.DateTime.Date, this.dtSonTarih.DateTime.Date);
                if (!save.Basarili) { _tl.ShowWarningMessage(this, Text, save.Sonuc); return; }
                Loading.Close();
                _tl.ShowInformationMessage(this, Text, "Sipariş Planlaması Yapıldı!");
                // Re-lists after a successful save, which also empties the planning grid.
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Add
        /// </summary>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Commits a pending checkbox edit so the last tick is counted.
                gridViewSiparisler.PostEditor();
                // This is the filtered list last given to RefreshSiparisGridview, not
                // _dataSiparisler.
                var dataSiparis = gridViewSiparisler.DataSource as List<Siparis>;
                if (!dataSiparis.Any(x => x.IsSelect)) { _tl.ShowWarningMessage(this, Text, "Seçili Satır Bulunamadı!"); return; }

                // Only ticked rows with KalanMiktar zero or above are moved; ticked rows with a
                // negative value are skipped without a message.
                foreach (var item in dataSiparis.Where(x => x.IsSelect && x.KalanMiktar >= 0))
                {
                    // A blocked row stops the loop and the method with a warning.
                    if (item.Blokaj)
                    {
                        _tl.ShowWarningMessage(this, Text, Tools.getstring(item.StokKodu) + " Seçili Ürün Sevkiyatı Durdurulmuştur.!"); return;
                    }

                    // Flags the master entry so the following refresh of the order grid leaves
                    // this order out.
                    var siparis = _dataSiparisler.Find(x => x.SipGuid == item.SipGuid);
                    siparis.Aktarildi = true;
                    item.IsSelect = false;
                    _dataVehiclePlanning.Add(item);
                }
                _chkCari_CheckedChanged(null, null);
                RefreshVehiclePlanningGridview();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Tümünü Seç
        /// </summary>
        private void btnTümünüSec_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The loop sets cells directly and does not go through the check editor, so the
                // order grid is rebuilt once by calling the handler afterwards.
                for (int i = 0; i < gridViewCariler.RowCount; i++)
                {
                    gridViewCariler.SetRowCellValue(i, gridViewCariler.Columns["IsSelect"], true);
                }
                _chkCari_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Teslim Tarihleri Girişlerini Kapat
        /// </summary>
        private void gridViewTeslim_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Disables the column header menu of the delivery-date detail view.
            if (e.MenuType == GridMenuType.Column) { e.Allow = false; }
        }
        /// <summary>
        /// Tümünü Kaldır
        /// </summary>
        private void btnCariUnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewCariler.RowCount; i++)
                {
                    gridViewCariler.SetRowCellValue(i, gridViewCariler.Columns["IsSelect"], false);
                }
                _chkCari_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Tümünü Seç
        /// </summary>
        private void btnSiparisSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Ticks only rows that are not blocked and have KalanMiktar above zero. A blocked
                // row gives one warning per row. Package propagation in _chkSiparis_CheckedChanged
                // does not run here.
                for (int i = 0; i < gridViewSiparisler.RowCount; i++)
                {
                    if (Tools.getbool(gridViewSiparisler.GetRowCellValue(i, gridViewSiparisler.Columns["Blokaj"])))
                    {
                        _tl.ShowWarningMessage(this, Text, Tools.getstring(gridViewSiparisler.GetRowCellValue(i, gridViewSiparisler.Columns["StokKodu"])) + " Seçili Ürün Sevkiyatı Durdurulmuştur.!");
                    }
                    else if (Tools.getdeci(gridViewSiparisler.GetRowCellValue(i, gridViewSiparisler.Columns["KalanMiktar"])) > 0)
                    {
                        gridViewSiparisler.SetRowCellValue(i, gridViewSiparisler.Columns["IsSelect"], true);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Tümünü Kaldır
        /// </summary>
        private void btnSiparisUnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Package propagation does not run here either; each visible row is cleared
                // directly.
                for (int i = 0; i < gridViewSiparisler.RowCount; i++)
                {
                    gridViewSiparisler.SetRowCellValue(i, gridViewSiparisler.Columns["IsSelect"], false);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Remove
        /// </summary>
        private void btnRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Row handles below -1, as when the grid has no focused row, are rejected.
                if (gridViewVehiclePlanning.FocusedRowHandle < -1) { _tl.ShowWarningMessage(this, Text, "Seçili Satır Bulunamadı!"); return; }
                Loading.Show(Utilities.Oturum.o, this);
                var selectedItem = (Siparis)gridViewVehiclePlanning.GetFocusedRow();
                // Deleting through the view removes the item from the bound _dataVehiclePlanning
                // list.
                gridViewVehiclePlanning.DeleteRow(gridViewVehiclePlanning.FocusedRowHandle);

                // Clearing Aktarildi lets the order reappear under its customer when the order
                // grid is refreshed next.
                var siparis = _dataSiparisler.Find(x => x.SipGuid == selectedItem.SipGuid);
                siparis.Aktarildi = false;
                _chkCari_CheckedChanged(null, null);
                RefreshVehiclePlanningGridview();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Satır Renklendirme
        /// </summary>
        private void gridViewSiparisler_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles belong to group or special rows and are not styled.
            if (e.RowHandle >= 0)
            {
                var kalanMiktar = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["KalanMiktar"]));
                var blokaj = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["Blokaj"]));
                // Rows with negative KalanMiktar and blocked rows share the same red, bold and
                // white style.
                if (kalanMiktar < 0) { e.Appearance.BackColor = Color.Red; e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold); e.Appearance.ForeColor = Color.White; }
                if (blokaj) { e.Appearance.BackColor = Color.Red; e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold); e.Appearance.ForeColor = Color.White; }
            }
        }
        /// <summary>
        /// Kalan Miktarı 0'dan Küçük Olanların Seçimini ve Blokajlı Satırların Editlerini Kapat
        /// </summary>
        private void gridViewSiparisler_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            var kalanMiktar = Tools.getdeci(view.GetFocusedRowCellValue(view.Columns["KalanMiktar"]));
            var blokaj = Tools.getbool(view.GetFocusedRowCellValue(view.Columns["Blokaj"]));
            // Blocked rows get no editor in any column. Rows with negative KalanMiktar only lose
            // the selection checkbox.
            if ((view.FocusedColumn.FieldName == "IsSelect" && kalanMiktar < 0) || blokaj) { e.Cancel = true; }
        }

        /// <summary>
        /// Ek Sipariş Ekle
        /// </summary>
        private void btnEkSiparis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Refuses to close with an empty selection, so EkSiparisSelected is true only when
                // Data holds orders.
                if (_dataVehiclePlanning.Count == 0) { _tl.ShowWarningMessage(this, Text, "Eklenilecek Sipariş Bulunamadı!"); return; }
                _ekSiparisSelected = true;
                Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Sipariş Bölme
        /// </summary>
        private void btnSplitOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!SiparisBolebilir) { _tl.MesajGoster(Text, "Siparis Bölme  Yetkiniz Yok!", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                // Works on the focused order-grid row, not on ticked rows.
                gridViewSiparisler.PostEditor(); Siparis row = (Siparis)gridViewSiparisler.GetFocusedRow();
                if (row == null) { return; }

                // Units of the order's stock come back as JSON and feed the unit lookup in the
                // dialog.
                var birimlerResult = _mdlstok.StokaAitBirimListesi(Utilities.Oturum.o, row.StokKodu);
                if (!birimlerResult.Basarili) { _tl.ShowErrorMessage(this, Text, birimlerResult.Sonuc); return; }

                List<STOK_BIRIMLERI> stokBirimleri = JsonConvert.DeserializeObject<List<STOK_BIRIMLERI>>(birimlerResult.Sonuc);
                SiparisBolmeUserControl userControl = new SiparisBolmeUserControl(stokBirimleri);

                XtraDialogArgs xtraDialogArgs = new XtraDialogArgs((UserLookAndFeel)null, null, userControl, "Sipariş Bölme İşlemleri", new DialogResult[] { DialogResult.Cancel, DialogResult.OK });
                // The first Showing handler only renames the OK and Cancel buttons.
                xtraDialogArgs.Showing += (senderDialog, eDialog) =>
                {
                    eDialog.Buttons[DialogResult.OK].Text = "KAYDET";
                    eDialog.Buttons[DialogResult.Cancel].Text = "KAPAT";

                };
                xtraDialogArgs.Showing += (senderDialog, eDialog) =>
                {
                    // Validation runs in FormClosing so that setting fe.Cancel keeps the dialog
                    // open for correction instead of returning OK.
                    eDialog.Form.FormClosing += (s, fe) =>
                    {
                        var form = (Form)s;
                        if (form.DialogResult == DialogResult.OK)
                        {
                            if (userControl.Miktar == 0) { _tl.ShowWarningMessage(form, form.Text, "Miktar Giriniz!"); fe.Cancel = true; return; }
                            if (!userControl.BirimNo.HasValue || userControl.BirimNo == 0) { _tl.ShowWarningMessage(form, form.Text, "Birim Seçiniz!"); fe.Cancel = true; return; }
                            var selectedBirimNo = Tools.Tamsayi(userControl.BirimNo);
                            // The quantity is converted using the absolute value of the chosen
                            // unit's katsayi. Example: katsayi -12 and Miktar 3 give 36. That is
                            // refused if the order's Miktar is 36 or less, because the split must
                            // be strictly smaller than the order.
                            decimal sbKatsayi = Math.Abs(stokBirimleri.Where(x => x.birimno == selectedBirimNo).Select(x => x.katsayi).FirstOrDefault());
                            decimal miktar = sbKatsayi * userControl.Miktar;
                            if (miktar >= row.Miktar) { _tl.ShowWarningMessage(form, form.Text, "Sipariş Miktarını Aşamazsınız!"); fe.Cancel = true; return; }
                        }
                    };
                };

                DialogResult result = XtraDialog.Show(xtraDialogArgs);
                if (result == DialogResult.OK)
                {
                    // Recomputes the same quantity as the closing check, since the dialog keeps no
                    // result of its own.
                    var selectedBirimNo = Tools.Tamsayi(userControl.BirimNo);
                    decimal sbKatsayi = Math.Abs(stokBirimleri.Where(x => x.birimno == selectedBirimNo).Select(x => x.katsayi).FirstOrDefault());
                    decimal miktar = sbKatsayi * userControl.Miktar;

                    // Sends the order's SipGuid and the converted quantity; on success the list is
                    // reloaded from the server.
                    var sonuc = _mdl.SiparisBolme(row.SipGuid, miktar);
                    if (!sonuc.Basarili) { _tl.ShowWarningMessage(this, Text, sonuc.Sonuc); return; }
                    _tl.ShowInformationMessage(this, Text, "Sipariş Bölme işlemi tamamlandı!");
                    btnListele_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }



        #region[SiparisBolme]
        /// <summary>
        /// Dialog body with a whole-number quantity box and a unit lookup, read back through Miktar
        /// and BirimNo.
        /// </summary>
        public class SiparisBolmeUserControl : XtraUserControl
        {
            GridLookUpEdit lookupBirimler; CalcEdit clcMiktar;

            public SiparisBolmeUserControl(List<STOK_BIRIMLERI> birimler)
            {
                LayoutControl layoutControl = new LayoutControl();

                layoutControl.Dock = DockStyle.Fill;

                lookupBirimler = new GridLookUpEdit();
                lookupBirimler.Properties.DataSource = birimler;
                lookupBirimler.Properties.ValueMember = "birimno";
                lookupBirimler.Properties.DisplayMember = "birimadi";
                lookupBirimler.Properties.View.PopulateColumns();
                lookupBirimler.Properties.View.OptionsView.ShowColumnHeaders = true;
                lookupBirimler.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                lookupBirimler.Properties.NullText = "Birim Seçiniz!";
                // The popup view's columns are populated from the unit list, so katsayi is hidden
                // each time the popup opens.
                lookupBirimler.QueryPopUp += (object sender, System.ComponentModel.CancelEventArgs e) =>
                {
                    lookupBirimler.Properties.PopupView.Columns["katsayi"].Visible = false;
                };

                clcMiktar = new CalcEdit();
                clcMiktar.Properties.Mask.MaskType = MaskType.Numeric;
                // The mask and display format "n0" keep the quantity a whole number.
                clcMiktar.Properties.Mask.EditMask = "n0";
                clcMiktar.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                clcMiktar.Properties.DisplayFormat.FormatString = "n0";
                // Removing the buttons and handling Spin stops the calculator popup and the wheel
                // or arrow keys from changing the value.
                clcMiktar.Properties.Buttons.Clear();
                clcMiktar.Spin += (object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) =>
                {
                    e.Handled = true;
                };

                layoutControl.AddItem("Miktar", clcMiktar).TextLocation = DevExpress.Utils.Locations.Top;
                layoutControl.AddItem("Birim", lookupBirimler).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layoutControl);
                this.Height = 150;
                this.Dock = DockStyle.Top;
            }

            public int? BirimNo
            {
                get
                {
                    // Returns null when no unit is chosen; the closing check treats null and 0
                    // alike as missing.
                    return lookupBirimler.EditValue != null ? Tools.Tamsayi(lookupBirimler.EditValue) : (int?)null;
                }
            }
            public decimal Miktar
            {
                get
                {
                    return Tools.getdeci(clcMiktar.Value);
                }
            }
        }

        #endregion[SiparisBolme]

        #endregion[Events]
    }
}
