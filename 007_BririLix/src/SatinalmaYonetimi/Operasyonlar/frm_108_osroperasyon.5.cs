/*
 * Backs a ribbon form that lists purchase orders and edits single fields of their detail rows.
 * Each Set helper shows a DevExpress input box, writes the answer through _mdl for the detail row
 * given by its Guid, and returns the value to keep, or null. The list handler fetches orders for
 * the chosen date range as JSON, splits them by status and SiparisType into five lists, and
 * refreshes one grid per list. The Load handler shows extra buttons for ADMIN, sets default dates,
 * restores the saved grid layout and then runs the list handler.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using static ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : RibbonForm
    {
        #region Metotlar
        /// <summary>
        /// Prompts for the lot number in a multi-line memo editor prefilled with partiLot. It
        /// returns null both when the box is dismissed (the model is then not called) and when the
        /// update fails, so callers cannot tell these two apart from the result.
        /// </summary>
        private string SetPartiLot(Guid osrDetayGuid, string partiLot)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = Text;
            args.Prompt = "Parti Lot No";
            args.DefaultButtonIndex = 0;
            MemoExEdit memo = new MemoExEdit();
            memo.Properties.ShowIcon = false;
            args.Editor = memo;
            args.DefaultResponse = partiLot;
            object input = XtraInputBox.Show(args);
            if (input == null)
                return null;
            DefaultReturn dr = _mdl.UpdatePartiLot(osrDetayGuid, input.getstring());
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            return input.getstring();
        }
        /// <summary>
        /// Only an OK button is offered. The date editor and the default answer start from the
        /// stored value, or from today's date when there is none.
        /// </summary>
        private DateTime? SetDepolamaBaslangic(Guid osrDetayGuid, DateTime? depolamaBaslangic)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new[] { System.Windows.Forms.DialogResult.OK };
            args.Caption = Text;
            args.Prompt = "Depolama Başlangıç";
            args.DefaultButtonIndex = 0;
            DateEdit date = new DateEdit();
            date.EditValue = depolamaBaslangic;
            date.Properties.Mask.EditMask = "dd.MM.yyyy";
            date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            args.Editor = date;
            if (!depolamaBaslangic.HasValue)
                args.DefaultResponse = DateTime.Now.Date;
            else
            {
                args.DefaultResponse = depolamaBaslangic;
            }
            object input = XtraInputBox.Show(args);
            // A null answer is replaced by a fixed early sentinel date, so the model always
            // receives a date and the stored value is cleared rather than left unchanged.
            if (input == null)
                input = new DateTime(1899, 12, 30);
            DefaultReturn dr = _mdl.UpdateDepolamaBaslangıc(osrDetayGuid, input.getdate().Date);
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }

            // The Year > 1900 test turns the sentinel back into null. For example, a cleared box
            // writes the sentinel, whose year 1899 fails the test, so null is returned. A picked
            // day in a later year comes back with its time part dropped.
            return input.getdate().Year > 1900 ? input.getdate().Date : (DateTime?)null;
        }
        /// <summary>
        /// Works like SetDepolamaBaslangic for the storage end date. It has the same single OK
        /// button, today's default, sentinel for a null answer and null result when the model
        /// fails.
        /// </summary>
        private DateTime? SetDepolamaBitis(Guid osrDetayGuid, DateTime? depolamaBitis)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new[] { System.Windows.Forms.DialogResult.OK };
            args.Caption = Text;
            args.Prompt = "Depolama Bitiş";
            args.DefaultButtonIndex = 0;
            DateEdit date = new DateEdit();
            date.EditValue = depolamaBitis;
            date.Properties.Mask.EditMask = "dd.MM.yyyy";
            date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            args.Editor = date;
            if (!depolamaBitis.HasValue)
                args.DefaultResponse = DateTime.Now.Date;
            else
            {
                args.DefaultResponse = depolamaBitis;
            }
            object input = XtraInputBox.Show(args);
            if (input == null)
                input = new DateTime(1899, 12, 30);
            DefaultReturn dr = _mdl.UpdateDepolamaBitis(osrDetayGuid, input.getdate().Date);
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }

            return input.getdate().Year > 1900 ? input.getdate().Date : (DateTime?)null;
        }
        /// <summary>
        /// Prompts for the ETD and ETA text in a memo editor. It returns null on dismissal without
        /// calling the model, or on a failed update, and otherwise returns the text as saved.
        /// </summary>
        private string SetETDBilgisi(Guid osrDetayGuid, string etdbilgisi)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = Text;
            args.Prompt = "ETD ve ETA Bilgisi";
            args.DefaultButtonIndex = 0;
            MemoExEdit memo = new MemoExEdit();
            memo.Properties.ShowIcon = false;
            args.Editor = memo;
            args.DefaultResponse = etdbilgisi;
            object input = XtraInputBox.Show(args);
            if (input == null)
                return null;
            DefaultReturn dr = _mdl.UpdateETDBilgisi(osrDetayGuid, input.getstring());
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            return input.getstring();
        }
        /// <summary>
        /// Prompts for the customer representative text. It follows the same pattern: null on
        /// dismissal or failed update, otherwise the saved text.
        /// </summary>
        private string SetMusteriTemsilcisi(Guid osrDetayGuid, string musteriTemsilcisi)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = Text;
            args.Prompt = "Müşteri Temsilcisi";
            args.DefaultButtonIndex = 0;
            MemoExEdit memo = new MemoExEdit();
            memo.Properties.ShowIcon = false;
            args.Editor = memo;
            args.DefaultResponse = musteriTemsilcisi;
            object input = XtraInputBox.Show(args);
            if (input == null)
                return null;
            DefaultReturn dr = _mdl.UpdateMusteriTemsilciBilgisi(osrDetayGuid, input.getstring());
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }
            return input.getstring();
        }
        /// <summary>
        /// Prompts for the rate in a calculator editor with four decimal places. There is no
        /// dismiss path here, because the raw answer is always sent to UpdateKur.
        /// </summary>
        private decimal? SetKur(Guid osrDetayGuid, decimal? kur)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new[] { System.Windows.Forms.DialogResult.OK };
            args.Caption = Text;
            args.Prompt = "Kur";
            args.DefaultButtonIndex = 0;
            CalcEdit spn = new CalcEdit();
            spn.EditValue = kur;
            spn.Properties.Mask.EditMask = "N4";
            args.Editor = spn;

            args.DefaultResponse = kur;
            object input = XtraInputBox.Show(args);
            DefaultReturn dr = _mdl.UpdateKur(osrDetayGuid, (decimal?)input);
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }

            // The model gets the value as entered, but zero or a negative value is returned as
            // null. For example, entering 0 stores 0 while the caller receives null.
            return input.getdeci() > 0 ? input.getdeci() : (decimal?)null;
        }
        /// <summary>
        /// Same flow as SetKur, but for the TL unit sales price. The parameter kur carries the
        /// current price and is used as the editor value and the default answer.
        /// </summary>
        private decimal? SetTLSatisBirimFiyati(Guid osrDetayGuid, decimal? kur)
        {

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Buttons = new[] { System.Windows.Forms.DialogResult.OK };
            args.Caption = Text;
            args.Prompt = "TL Satış Birim Fiyatı";
            args.DefaultButtonIndex = 0;
            CalcEdit spn = new CalcEdit();
            spn.EditValue = kur;
            spn.Properties.Mask.EditMask = "N4";
            args.Editor = spn;
            args.DefaultResponse = kur;
            object input = XtraInputBox.Show(args);
            DefaultReturn dr = _mdl.UpdateTLSatisBirimFiyati(osrDetayGuid, (decimal?)input);
            if (!dr.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                return null;
            }

            return input.getdeci() > 0 ? input.getdeci() : (decimal?)null;
        }
        #endregion

        #region RepositoryItems
        /// <summary>
        /// Builds a lookup editor over _dataTamamlananOrderStatus. It stores Key and displays
        /// Value, and its text box is hidden so a value can only be picked from the popup.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GetTamamlananRepositoryItemGridLookUpEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            item.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            item.DataSource = _dataTamamlananOrderStatus;
            item.ValueMember = "Key";
            item.DisplayMember = "Value";
            // The view's columns are created from the data source here. The Columns["Key"] lookup
            // on the next line relies on this having run first.
            item.PopulateViewColumns();
            // A VisibleIndex of -1 hides the Key column, so the popup shows only the Value text.
            item.View.Columns["Key"].VisibleIndex = -1;
            item.View.OptionsView.ShowAutoFilterRow = false;
            item.View.OptionsView.ShowColumnHeaders = false;
            item.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            return item;
        }
        #endregion

        #region Switch
        /// <summary>
        /// Opens the stock card for stokKodu as a separate, non-modal form centred on screen,
        /// tagged with 120.
        /// </summary>
        private void ShowStokKarti(string stokKodu)
        {
            StokYonetimi.Kartlar.frm_120_hdfstokkarti frm = new StokYonetimi.Kartlar.frm_120_hdfstokkarti(stokKodu) { Tag = 120, Text = "Stok Tanıtım Kartı", StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen };
            frm.Show();
        }
        #endregion

        #region Listele
        /// <summary>
        /// The first await hands control back to the caller before anything else runs. When called
        /// from the Load handler, the form therefore finishes loading before the loading panel is
        /// shown.
        /// </summary>
        private async void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                await System.Threading.Tasks.Task.Delay(100);
                Loading.Show(Utilities.Oturum.o, this);

                // Status codes group orders: 10 to 70 go to the active lists, 100 and 110 to the
                // completed lists, and 200 to the cancelled list. Orders with any other status
                // appear in no grid.
                List<int> aktifSiparisler = new List<int> { 10, 20, 30, 40, 50, 60, 70 };
                List<int> tamamlananSiparisler = new List<int> { 100, 110 };
                List<int> iptalSiparisler = new List<int> { 200 };
                Filter filter = new Filter();
                filter.CariKodu = string.Empty;
                filter.ProjeKodu = string.Empty;
                filter.IlkTarih = dtIlkTarih.DateTime.Date;
                filter.SonTarih = dtSonTarih.DateTime.Date;
                DefaultReturn dr = _mdl.GetAll(filter);
                // On failure the loading panel is closed first, then the form is disabled while
                // the warning is open and re-enabled once it is dismissed.
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dataOSR = Newtonsoft.Json.JsonConvert.DeserializeObject<List<OSRSiparisListView>>(dr.Sonuc);

                _dataOSRYurtIciAktif = new List<OSRSiparisListView>();
                // SiparisType 0 feeds the domestic lists and 1 the foreign lists. Every list is
                // ordered newest EvrakTarihi first.
                _dataOSRYurtIciAktif = dataOSR.Where(o => aktifSiparisler.Contains(o.Statu) && o.SiparisType == 0).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRYurtDisiAktif = new List<OSRSiparisListView>();
                _dataOSRYurtDisiAktif = dataOSR.Where(o => aktifSiparisler.Contains(o.Statu) && o.SiparisType == 1).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRYurtIciTamamlanan = new List<OSRSiparisListView>();
                _dataOSRYurtIciTamamlanan = dataOSR.Where(o => tamamlananSiparisler.Contains(o.Statu) && o.SiparisType == 0).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRYurtDisiTamamlanan = new List<OSRSiparisListView>();
                _dataOSRYurtDisiTamamlanan = dataOSR.Where(o => tamamlananSiparisler.Contains(o.Statu) && o.SiparisType == 1).OrderByDescending(x => x.EvrakTarihi).ToList();

                _dataOSRIptal = new List<OSRSiparisListView>();
                // The cancelled list ignores SiparisType, so domestic and foreign cancellations
                // share one grid.
                _dataOSRIptal = dataOSR.Where(o => iptalSiparisler.Contains(o.Statu)).OrderByDescending(x => x.EvrakTarihi).ToList();

                // Each grid is refreshed only after all five lists have been rebuilt from the same
                // response.
                RefreshGridYurtIciAktif();
                RefreshGridYurtDisiAktif();
                RefreshGridYurtIciTamamlanan();
                RefreshGridYurtDisiTamamlanan();
                RefreshGridIptal();
                Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception closes the panel and shows the full exception text in an error
                // box, with the form disabled until the box is dismissed.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion

        #region Events
        private void frm_108_osroperasyon_Load(object sender, EventArgs e)
        {
            // The card, box, order-delete and loading buttons are made visible only when the
            // session user code is exactly ADMIN.
            if (Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                btnKartonTasarla.Visibility = BarItemVisibility.Always;
                btnKoliTasarla.Visibility = BarItemVisibility.Always;
                btnSiparisSil.Visibility = BarItemVisibility.Always;
                btnyukleme.Visibility = BarItemVisibility.Always;
            }
            // The end date defaults to the last day of the current year, so a first listing covers
            // everything from the fixed start date up to that day.
            dtIlkTarih.EditValue = new DateTime(2021, 1, 1);
            dtSonTarih.EditValue = new DateTime(DateTime.Now.Year, 12, 31);
            SetParameters();
            try
            {
                _isAppearanceExist = false;
                // The layout file name is built from the menu number, the user id and
                // gridViewYurticiAktif's name. That single file is then restored into all five
                // grid views.
                string path = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewYurticiAktif.Name + ".xml";
                gridViewYurticiAktif.RestoreLayoutFromXml(path);
                gridViewYurtdisiAktif.RestoreLayoutFromXml(path);
                gridViewYurtIciTamamlanan.RestoreLayoutFromXml(path);
                gridViewYurtDisiTamamlanan.RestoreLayoutFromXml(path);
                gridViewIptal.RestoreLayoutFromXml(path);
                // _isAppearanceExist becomes true only when the file exists and no earlier restore
                // call threw. Any exception inside this block is swallowed and leaves the flag
                // false.
                if (System.IO.File.Exists(path))
                {
                    _isAppearanceExist = true;
                }
            }
            catch (Exception) { }

            // The listing runs outside the try block, so it still happens when layout restoring
            // fails.
            btnlistele_ItemClick(null, null);
        }
        #endregion
    }
}
