/*
 * Shows one order document's lines in a DevExpress grid bound to an in-memory list of
 * SIPARIS_SATIR_BILGILERI, fills each line from stock lookups through STOKLAR_MDL, and keeps the
 * running totals in four read-only boxes below the grid. Init must be called before any lookup,
 * deletion or load method, because it creates the three model objects, stores the menu number and
 * order type, and attaches the editors that drive the lookups and unit conversions. Loading or
 * clearing a document replaces the bound list and rebinds the grid, and cell edits, row additions
 * and loads all end in Calculate. Keyboard handling at the grid level decides when a new line is
 * opened, when focus stays on an invalid code, and when Shift+Tab hands control back to the host
 * through EvrakBolumuneGec.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK;
using ENUM = ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_SiparisGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form set in Init; it owns the loading display, and the project lookup and delivery
        /// info paths disable it while their modal dialogs are open.
        /// </summary>
        Form _Form;
        /// <summary>
        /// Set in Init; it goes into the saved layout file name and into each stock and project
        /// request, so layouts are kept per menu.
        /// </summary>
        int MenuNo;
        /// <summary>
        /// Passed with SIPARISCINS to EvrakGetir when a document is loaded in EvrakDegisti.
        /// </summary>
        ENUM.SIPARISTIPI SIPARISTIPI;
        ENUM.SIPARISCINS SIPARISCINS;
        /// <summary>
        /// Row kind values allowed for this screen: they fill the cins combo in Init, and the first
        /// one is the kind given to new blank rows by SatirEkle, so it must hold at least one value
        /// before SatirEkle runs.
        /// </summary>
        public List<int> dsSatirCins { get; set; }
        /// <summary>
        /// The three models stay null until Init creates them, so any lookup, delete or load call
        /// made before Init throws a NullReferenceException.
        /// </summary>
        STOKLAR_MDL mdlstok;
        SIPARISLER_MDL mdlsip;
        PROJELER_MDL mdlproje;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Header values set by the host; they are read at the moment of each stock request, so
        /// changing them later does not update rows already filled.
        /// </summary>
        public int DepoNo { get; set; }
        public string CariKod { get; set; }
        public string ProjeKodu { get; set; }
        public string SrmMerkeziKodu { get; set; }
        /// <summary>
        /// Copied into rows only when SatirEkle creates them or when TeslimTarihiChanged pushes a
        /// new date to all of them.
        /// </summary>
        public DateTime TeslimTarihi { get; set; }
        public DateTime EvrakTarihi { get; set; }
        /// <summary>
        /// The grid's data source; EvrakTemizle and EvrakDegisti swap in a new list object, so a
        /// reference taken earlier through dsData no longer reflects the grid after those calls.
        /// </summary>
        List<SIPARIS_SATIR_BILGILERI> data;
        /// <summary>
        /// Returns the bound list itself, so rows the caller changes through it are the rows the
        /// grid shows.
        /// </summary>
        public List<SIPARIS_SATIR_BILGILERI> dsData
        {
            get { return data; }
        }

        #region Events

        /// <summary>
        /// Raised when Shift+Tab is pressed in the cins column of the first row, letting the host
        /// move focus to its header fields.
        /// </summary>
        public event EventHandler EvrakBolumuneGec;
        /// <summary>
        /// Raised by SatirSil when a saved row was removed and a blank-code row is still present.
        /// </summary>
        public event EventHandler EvrakSilindi;
        #endregion

        /// <summary>
        /// PopulateColumns builds the columns from the row type's properties, which is what makes
        /// names such as "kod" and "miktar1" available to the constructor and to Init.
        /// </summary>
        public UC_SiparisGrid()
        {
            InitializeComponent();
            data = new List<SIPARIS_SATIR_BILGILERI>();
            gridcontrolsiparis.DataSource = data;
            gridviewsiparis.PopulateColumns();

            // Footer sums are added for the first two quantity columns only; the footer itself is
            // turned on by ShowFooter in InitializeComponent.
            var s1 = gridviewsiparis.Columns["miktar1"].Summary.Add();
            s1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            s1.DisplayFormat = "{0:N2}";

            var s2 = gridviewsiparis.Columns["miktar2"].Summary.Add();
            s2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            s2.DisplayFormat = "{0:N2}";
        }

        /// <summary>
        /// Starts true and is cleared at the start of each SatirBilgileriniGetir call; it is set
        /// back to true only when a stock lookup fails, and while true ProcessGridKey keeps Enter
        /// and Tab from leaving the kod column.
        /// </summary>
        bool HataliKod = true;
        /// <summary>
        /// A List&lt;T&gt; raises no change notifications, so detaching and reattaching the data
        /// source is what makes the grid show rows added to the list or a newly assigned list
        /// object.
        /// </summary>
        void RefreshGrid()
        {
            gridcontrolsiparis.DataSource = null;
            gridcontrolsiparis.DataSource = data;
            gridviewsiparis.RefreshData();
        }

        /// <summary>
        /// Redraws rows from the current list without rebinding; enough after editing values of
        /// existing rows, not after the list object is replaced.
        /// </summary>
        public void RefreshData()
        {
            gridviewsiparis.RefreshData();
        }

        /// <summary>
        /// Saves the grid layout to LayOutFolder\{MenuNo}_{userid}_{view name}.xml; for menu 12 and
        /// user 5 the file is "12_5_gridviewsiparis.xml". Any exception, such as a missing folder,
        /// is swallowed.
        /// </summary>
        public void GorunumKaydet()
        {
            try
            {
                string xmlfile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridviewsiparis.Name + ".xml";
                gridviewsiparis.SaveLayoutToXml(xmlfile);
            }
            catch (Exception ee)
            { }
        }
        /// <summary>
        /// Restores the layout from the same path that GorunumKaydet writes; when the file does not
        /// exist the exception is swallowed and the grid keeps the columns built in the
        /// constructor.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                string xmlfile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + MenuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridviewsiparis.Name + ".xml";
                gridviewsiparis.RestoreLayoutFromXml(xmlfile);
            }
            catch (Exception ee)
            { }
        }
        /// <summary>
        /// Evrak otomatik oluşturulacak şekilde temizleniyor
        /// </summary>
        public void EvrakTemizle()
        {
            // A new empty list replaces the old one; RefreshGrid binds it and Calculate then shows
            // 0.00 in all four total boxes.
            data = new List<SIPARIS_SATIR_BILGILERI>();
            RefreshGrid();
            Calculate();
        }

        /// <summary>
        /// Açık evrağa bilgileri girmek için gerekli satırları açar
        /// </summary>
        public void SatirEkle()
        {
            // A row whose kod is exactly an empty string counts as the open blank row; when one
            // exists no second row is added, and focus still goes to the last row.
            var row = data.Find(x => x.kod == string.Empty);
            if (row == null)
            {
                SIPARIS_SATIR_BILGILERI item = new SIPARIS_SATIR_BILGILERI();
                // The default kind is the first value in dsSatirCins; First() throws when that
                // list is empty, and the row starts unsaved with Guid.Empty and the header's
                // delivery date, project and cost centre codes.
                item.cins = (ENUM.SIPARISSATIRCINS)dsSatirCins.First();
                item.recordguid = Guid.Empty;
                item.kod = string.Empty;
                item.TeslimTarihi = this.TeslimTarihi;
                item.projekodu = ProjeKodu;
                item.stoksrmkodu = SrmMerkeziKodu;
                data.Add(item);
                RefreshGrid();
            }

            // Focus is put on the last row's first visible column and its editor is opened, so the
            // user can type straight into the new row.
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        /// <summary>
        /// Adds a row that the caller has already filled with at least kod and miktar1: the stock
        /// details are fetched with the screen's customer, warehouse and document date, and the row
        /// is appended only when that lookup succeeds.
        /// </summary>
        public void SatirEkleArguments(SIPARIS_SATIR_BILGILERI item)
        {
            STOKREQUEST request = new STOKREQUEST()
            {
                MenuNo = Tools.Tamsayi(this.MenuNo),
                Kod = item.kod,
                CariKod = Tools.getstring(this.CariKod),
                DepoNo = Tools.Tamsayi(this.DepoNo),
                EvrakTarihi = this.EvrakTarihi,
                KdvTipi = ENUM.KDVTIPLERI.DAHILDEGIL,

            };
            // On a failed lookup the loading display is closed and the control is disabled while
            // the message is up, so no grid input arrives before the user answers; the item is not
            // added.
            DefaultReturn dresult = mdlstok.StokBilgileri(Utilities.Oturum.o, request);
            if (!dresult.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;

                tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            // The response text is JSON for STOKRESPONSE; names, unit names, currency number and
            // tax values are copied, but the unit price and price list number are left as the
            // caller set them.
            STOKRESPONSE resp = JsonConvert.DeserializeObject<STOKRESPONSE>(dresult.Sonuc);
            item.isim = resp.sto_isim;
            item.birim1 = resp.sto_birim1_ad;
            item.birim2 = resp.sto_birim2_ad;
            item.birim3 = resp.sto_birim3_ad;
            item.birim4 = resp.sto_birim4_ad;
            item.DovizNo = resp.DovizNo;
            item.VergiOrani = resp.vergi.vergiorani;
            item.VergiPointer = resp.vergi.vergipointer;
            item.VergiYuzde = resp.vergi.vergiyuzde;

            // Each call converts the caller's miktar1 from the first unit into another unit of the
            // same stock code; with miktar1 = 10 the three results become miktar2, miktar3 and
            // miktar4.
            decimal miktar2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, ENUM.STOK_BIRIM.BIRIM1, item.miktar1, ENUM.STOK_BIRIM.BIRIM2);
            decimal miktar3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, ENUM.STOK_BIRIM.BIRIM1, item.miktar1, ENUM.STOK_BIRIM.BIRIM3);
            decimal miktar4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, ENUM.STOK_BIRIM.BIRIM1, item.miktar1, ENUM.STOK_BIRIM.BIRIM4);


            item.miktar2 = miktar2;
            item.miktar3 = miktar3;
            item.miktar4 = miktar4;


            // Appending, rebinding and recalculating must happen in this order so the new row is
            // in the grid and in the totals before focus moves to the last row, which is the new
            // one since column sorting is turned off for the view.
            data.Add(item);
            RefreshGrid();
            Calculate();
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();

        }
        /// <summary>
        /// Same flow as SatirEkleArguments, but it also takes the unit price, price list number and
        /// possibly the project code from the lookup, and does not copy the currency number.
        /// </summary>
        public void SatirEkleWithUnitPrice(SIPARIS_SATIR_BILGILERI item)
        {
            STOKREQUEST request = new STOKREQUEST()
            {
                MenuNo = Tools.Tamsayi(this.MenuNo),
                Kod = item.kod,
                CariKod = Tools.getstring(this.CariKod),
                DepoNo = Tools.Tamsayi(this.DepoNo),
                EvrakTarihi = this.EvrakTarihi,
                KdvTipi = ENUM.KDVTIPLERI.DAHILDEGIL,

            };
            DefaultReturn dresult = mdlstok.StokBilgileri(Utilities.Oturum.o, request);
            if (!dresult.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;

                tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            STOKRESPONSE resp = JsonConvert.DeserializeObject<STOKRESPONSE>(dresult.Sonuc);
            item.isim = resp.sto_isim;
            item.birim1 = resp.sto_birim1_ad;
            item.birim2 = resp.sto_birim2_ad;
            item.birim3 = resp.sto_birim3_ad;
            item.birim4 = resp.sto_birim4_ad;
            item.birimfiyat = resp.BirimFiyat;
            item.VergiOrani = resp.vergi.vergiorani;
            item.VergiPointer = resp.vergi.vergipointer;
            item.VergiYuzde = resp.vergi.vergiyuzde;
            item.FiyatListeNo = resp.FiyatListeNo;
            // The response's project code replaces the row's only when it is non-empty and differs
            // from the screen's ProjeKodu; with screen "A" and response "B" the row gets "B", and
            // with an empty response the row keeps its own value.
            if (!String.IsNullOrEmpty(resp.ProjeKodu) && resp.ProjeKodu != this.ProjeKodu)
            {
                item.projekodu = resp.ProjeKodu;
            }

            decimal miktar2 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, ENUM.STOK_BIRIM.BIRIM1, item.miktar1, ENUM.STOK_BIRIM.BIRIM2);
            decimal miktar3 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, ENUM.STOK_BIRIM.BIRIM1, item.miktar1, ENUM.STOK_BIRIM.BIRIM3);
            decimal miktar4 = mdlstok.StokBirimHesapla(Utilities.Oturum.o, item.kod, ENUM.STOK_BIRIM.BIRIM1, item.miktar1, ENUM.STOK_BIRIM.BIRIM4);


            item.miktar2 = miktar2;
            item.miktar3 = miktar3;
            item.miktar4 = miktar4;


            data.Add(item);
            RefreshGrid();
            Calculate();
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();

        }
        /// <summary>
        /// Aktif blgide bulunan satırı siliyor
        /// </summary>
        public void SatirSil()
        {
            // With no focused row (handle below zero, as in an empty grid) nothing happens.
            if (gridviewsiparis.FocusedRowHandle < 0)
                return;

            // Two confirmations are asked, each with No as the default button, so pressing Enter
            // twice without choosing leaves the row in place.
            DialogResult dR = DevExpress.XtraEditors.XtraMessageBox.Show("Satırı İptal Etmek İstediğinize Emin Misiniz!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dR == DialogResult.No)
                return;

            DialogResult dR2 = DevExpress.XtraEditors.XtraMessageBox.Show("İptal Edilecektir!" + Environment.NewLine + "Onaylıyor Musunuz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dR2 == DialogResult.No)
                return;



            // A row with a non-empty recordguid exists on the server and is deleted there first;
            // if that request fails the message is shown and the grid row stays.
            SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
            if (Tools.getguid(item.recordguid) != Guid.Empty)
            {
                DefaultReturn dR3 = mdlsip.SiparisSatirSil(Utilities.Oturum.o, item.recordguid);
                if (!dR3.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;

                    tl.MesajGoster(this.Text, dR3.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
            }

            // Deleting through the view also removes the item from the bound list, so Calculate
            // and dsData see the change.
            gridviewsiparis.DeleteRow(gridviewsiparis.FocusedRowHandle);

            // After deletion: if a blank-code row remains and the deleted row had been saved, the
            // host is told through EvrakSilindi; in any other case SatirEkle runs, which reuses an
            // existing blank row or adds one, so the grid keeps an entry row.
            if (data.Any(x => x.kod == string.Empty) && item.recordguid != Guid.Empty)
            {
                EvrakSilindi?.Invoke(this, null);
            }
            else
            {
                SatirEkle();
            }
        }

        /// <summary>
        /// Removes rows whose kod is an empty string; a row with a null kod does not match and
        /// stays.
        /// </summary>
        public void KoduBosuOlanSatirlarSil()
        {
            // Walks from the last handle down so a deletion does not shift the rows still to be
            // checked; with blank rows at 1 and 3, row 3 goes first, then row 1, and neither is
            // skipped.
            for (int i = gridviewsiparis.RowCount - 1; i >= 0; i--)
            {
                var item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetRow(i);
                if (item.kod == string.Empty)
                {
                    gridviewsiparis.DeleteRow(i);
                }
            }
        }

        /// <summary>
        /// Loads a document by series and sequence number; it returns the deserialized document
        /// with its lines bound to the grid, or null when the request fails.
        /// </summary>
        public SIPARIS_EVRAK EvrakDegisti(string _seri, int _sira)
        {
            SIPARIS_EVRAK evrak = new SIPARIS_EVRAK();
            evrak.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();
            evrak.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
            // The list is reset before the request; on failure the method returns without calling
            // RefreshGrid or Calculate.
            data = new List<SIPARIS_SATIR_BILGILERI>();
            DefaultReturn dR = mdlsip.EvrakGetir(Utilities.Oturum.o, SIPARISTIPI, SIPARISCINS, _seri, _sira);
            if (!dR.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;

                tl.MesajGoster(this.Text, dR.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return null;
            }

            // The document's own line list becomes the bound list, so later edits in the grid
            // change the returned document's SATIR_BILGILERI too.
            evrak = JsonConvert.DeserializeObject<SIPARIS_EVRAK>(dR.Sonuc);
            data = evrak.SATIR_BILGILERI;

            // A document that comes back with no lines is marked as new (EskiEvrak false); one
            // with lines is marked as existing.
            if (data.Count == 0)
                evrak.EVRAK_BILGILERI.EskiEvrak = false;
            else
                evrak.EVRAK_BILGILERI.EskiEvrak = true;

            RefreshGrid();
            Calculate();

            return evrak;
        }
        /// <summary>
        /// İLK AÇAÇILIŞTA GRID AYARLARI GİBİ İŞLEMLER BURADA YAPILACAK
        /// </summary>
        public void Init(Form _form, int _menuno, ENUM.SIPARISTIPI _siptip, ENUM.SIPARISCINS _sipcins, List<int> _dscins)
        {
            // The form's title becomes this control's Text, which is the caption of the messages
            // shown by the other methods.
            _Form = _form;
            this.Text = _form.Text;
            MenuNo = _menuno;
            SIPARISTIPI = _siptip;
            SIPARISCINS = _sipcins;
            dsSatirCins = _dscins;
            mdlstok = new STOKLAR_MDL();
            mdlsip = new SIPARISLER_MDL();
            mdlproje = new PROJELER_MDL();

            // Each allowed kind becomes a combo item whose shown value is the enum cast of the
            // number and whose edit value is the number itself.
            RepositoryItemImageComboBox _riimagecombosatircins = new RepositoryItemImageComboBox();
            _riimagecombosatircins.Items.Clear();
            foreach (var item in dsSatirCins)
            {
                _riimagecombosatircins.Items.Add(new ImageComboBoxItem((ENUM.SIPARISSATIRCINS)item, item));
            }


            //kod
            RepositoryItemButtonEdit btnkod = new RepositoryItemButtonEdit();
            // F10 triggers the same ButtonClick handler as clicking the ellipsis button.
            btnkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnkod.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnkod.ButtonClick += new ButtonPressedEventHandler(btnkod_ButtonClick);
            // Enter or Tab in the code editor runs SatirBilgileriniGetir with the editor's old and
            // new value.
            btnkod.KeyDown += btnkod_KeyDown;
            gridviewsiparis.Columns["kod"].ColumnEdit = btnkod;
            gridviewsiparis.Columns["cins"].ColumnEdit = _riimagecombosatircins;

            // The four quantity editors share one pattern: their change handler converts the typed
            // amount into the other three units of the row's stock.
            RepositoryItemCalcEdit btnmiktar1 = new RepositoryItemCalcEdit();
            btnmiktar1.EditValueChanged += _miktar1_EditValueChanged;
            // Buffered firing with a 500 ms delay means the conversion runs after typing pauses
            // for half a second, not on each keystroke.
            btnmiktar1.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            btnmiktar1.EditValueChangedDelay = 500;
            btnmiktar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            btnmiktar1.DisplayFormat.FormatString = "N2";

            gridviewsiparis.Columns["miktar1"].ColumnEdit = btnmiktar1;

            RepositoryItemCalcEdit btnmiktar2 = new RepositoryItemCalcEdit();
            btnmiktar2.EditValueChanged += _miktar2_EditValueChanged;
            btnmiktar2.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            btnmiktar2.EditValueChangedDelay = 500;
            btnmiktar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            btnmiktar2.DisplayFormat.FormatString = "N2";

            gridviewsiparis.Columns["miktar2"].ColumnEdit = btnmiktar2;

            RepositoryItemCalcEdit btnmiktar3 = new RepositoryItemCalcEdit();
            btnmiktar3.EditValueChanged += _miktar3_EditValueChanged;
            btnmiktar3.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            btnmiktar3.EditValueChangedDelay = 500;
            btnmiktar3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            btnmiktar3.DisplayFormat.FormatString = "N2";

            gridviewsiparis.Columns["miktar3"].ColumnEdit = btnmiktar3;

            RepositoryItemCalcEdit btnmiktar4 = new RepositoryItemCalcEdit();
            btnmiktar4.EditValueChanged += _miktar4_EditValueChanged;
            btnmiktar4.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            btnmiktar4.EditValueChangedDelay = 500;
            btnmiktar4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            btnmiktar4.DisplayFormat.FormatString = "N2";

            gridviewsiparis.Columns["miktar4"].ColumnEdit = btnmiktar4;

            //projekodu
            RepositoryItemButtonEdit btnprojekodu = new RepositoryItemButtonEdit();
            btnprojekodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnprojekodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnprojekodu.ButtonClick += new ButtonPressedEventHandler(btnprojekodu_ButtonClick);
            gridviewsiparis.Columns["projekodu"].ColumnEdit = btnprojekodu;

            //isim
            RepositoryItemButtonEdit btnisim = new RepositoryItemButtonEdit();
            btnisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
            btnisim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            btnisim.ButtonClick += new ButtonPressedEventHandler(btnisim_ButtonClick);
            gridviewsiparis.Columns["isim"].ColumnEdit = btnisim;



            // The layout is restored after the editors are attached, and Calculate shows the
            // totals of whatever list is bound at this point.
            GorunumYukle();
            Calculate();
        }

        /// <summary>
        /// Opens a stock search by the typed name for STOK rows; a picked entry's first value is
        /// written into kod and the row is refilled through SatirBilgileriniGetir. Other row kinds
        /// take no action here.
        /// </summary>
        void btnisim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string textValue = Tools.getstring(gridviewsiparis.ActiveEditor.Text);
                SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                switch (item.cins)
                {
                    case ENUM.SIPARISSATIRCINS.STOK:
                        DefaultReturn dresult = mdlstok.StokIsmiArama(Utilities.Oturum.o, MenuNo, gridviewsiparis.ActiveEditor.Text, DepoNo);
                        if (!dresult.Basarili)
                        {
                            SharedForms.Loading.Close();
                            tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dresult.Sonuc);
                        F10 fr = new F10(dt, Size, Location);
                        SharedForms.Loading.Close();
                        fr.ShowDialog();
                        if (fr.selected)
                        {
                            // The previous code is read before the new one is written, so
                            // SatirBilgileriniGetir sees a change; if the user picks the code
                            // already on the row, no lookup runs.
                            string oldValue = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                            gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], Tools.getstring(fr.GetValue(0)));
                            SatirBilgileriniGetir(oldValue, Tools.getstring(fr.GetValue(0)));
                        }
                        fr.Dispose();
                        break;
                    case ENUM.SIPARISSATIRCINS.ACIKLAMA:
                        break;
                    case ENUM.SIPARISSATIRCINS.ALTTOPLAM:
                        break;
                    case ENUM.SIPARISSATIRCINS.GENELTOPLAM:
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Searches project codes for the current customer filtered by the typed text, and writes
        /// the picked value into the focused row's projekodu.
        /// </summary>
        void btnprojekodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string textValue = Tools.getstring(gridviewsiparis.ActiveEditor.Text);
                DefaultReturn dresult = mdlproje.ProjeKoduArama(Utilities.Oturum.o, MenuNo, Tools.getstring(CariKod), textValue);
                if (!dresult.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The host form is disabled around the message and around the modal dialog,
                    // and re-enabled on each path that leaves this method.
                    _Form.Enabled = false;

                    tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Form.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dresult.Sonuc);
                F10 fr = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                fr.ShowDialog();
                if (fr.selected)
                {

                    gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["projekodu"], Tools.getstring(fr.GetValue(0)));
                    // The editor is reopened so the user stays in the project code cell after
                    // choosing.
                    gridviewsiparis.ShowEditor();
                }
                fr.Dispose();
                _Form.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _Form.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Form.Enabled = true;
            }
        }


        /// <summary>
        /// For STOK rows, converts the amount typed in the fourth unit into units one to three
        /// through StokBirimHesapla and writes the three results into the row.
        /// </summary>
        void _miktar4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // PostEditor commits the typed value to the row first, so the row holds the
                // entered fourth-unit amount before the other three are overwritten.
                gridviewsiparis.PostEditor();
                var item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (item.cins == ENUM.SIPARISSATIRCINS.STOK)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    // The amount is parsed from the active editor's text; typing 24 sends 24 three
                    // times, from BIRIM4 to BIRIM1, BIRIM2 and BIRIM3.
                    decimal birim1miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM4, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM1);
                    decimal birim2miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM4, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM2);
                    decimal birim3miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM4, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM3);
                    // Writing through SetRowCellValue raises CellValueChanged, so Calculate runs
                    // again for each of these writes.
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], birim1miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], birim2miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], birim3miktarý);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same conversion flow for the third unit: the amount is converted from BIRIM3 and written
        /// into miktar1, miktar2 and miktar4.
        /// </summary>
        void _miktar3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                var item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (item.cins == ENUM.SIPARISSATIRCINS.STOK)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    decimal birim1miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM3, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM1);
                    decimal birim2miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM3, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM2);
                    decimal birim4miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM3, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM4);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], birim1miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], birim2miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], birim4miktarý);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same conversion flow for the second unit: the amount is converted from BIRIM2 and
        /// written into miktar1, miktar3 and miktar4.
        /// </summary>
        void _miktar2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                var item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (item.cins == ENUM.SIPARISSATIRCINS.STOK)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    decimal birim1miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM1);
                    decimal birim3miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM3);
                    decimal birim4miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM2, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM4);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar1"], birim1miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], birim3miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], birim4miktarý);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same conversion flow for the first unit, converting into miktar2, miktar3 and miktar4;
        /// only this handler redraws the view afterwards.
        /// </summary>
        void _miktar1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridviewsiparis.PostEditor();
                var item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (item.cins == ENUM.SIPARISSATIRCINS.STOK)
                {
                    string kod = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["kod"]));
                    decimal birim2miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM2);
                    decimal birim3miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM3);
                    decimal birim4miktarý = mdlstok.StokBirimHesapla(Utilities.Oturum.o, kod, ENUM.STOK_BIRIM.BIRIM1, Tools.getdeci(gridviewsiparis.ActiveEditor.Text), ENUM.STOK_BIRIM.BIRIM4);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar2"], birim2miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar3"], birim3miktarý);
                    gridviewsiparis.SetRowCellValue(gridviewsiparis.FocusedRowHandle, gridviewsiparis.Columns["miktar4"], birim4miktarý);

                }

                // RefreshData runs for every row kind, so non-stock rows also show their committed
                // value at once.
                gridviewsiparis.RefreshData();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills the focused row from a stock lookup when its code changes; both button handlers
        /// and the code editor's Enter/Tab path call it. Only STOK rows are looked up; other kinds
        /// are left unchanged.
        /// </summary>
        public void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                // The flag is cleared before the comparison, so a call with an unchanged code also
                // lets ProcessGridKey move past the kod column.
                HataliKod = false;
                if (OldValue != NewValue)
                {
                    SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                    // An emptied code triggers no lookup and leaves the row's other values in
                    // place.
                    if (string.IsNullOrEmpty(NewValue))
                        return;

                    switch (item.cins)
                    {
                        case ENUM.SIPARISSATIRCINS.STOK:
                            // This request, unlike the ones in the row-adding methods, also sends
                            // the screen's project code.
                            STOKREQUEST request = new STOKREQUEST()
                            {
                                MenuNo = Tools.Tamsayi(this.MenuNo),
                                Kod = NewValue,
                                CariKod = Tools.getstring(this.CariKod),
                                DepoNo = Tools.Tamsayi(this.DepoNo),
                                EvrakTarihi = this.EvrakTarihi,
                                KdvTipi = ENUM.KDVTIPLERI.DAHILDEGIL,
                                ProjeKodu = Tools.getstring(ProjeKodu),

                            };
                            DefaultReturn dresult = mdlstok.StokBilgileri(Utilities.Oturum.o, request);
                            // On failure the flag stays set and SatirTemizle blanks the row's
                            // name, units, price and tax, so the typed code is left without stale
                            // details and the keyboard keeps focus on kod.
                            if (!dresult.Basarili)
                            {
                                SharedForms.Loading.Close();

                                tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                HataliKod = true;
                                SatirTemizle();
                                return;
                            }
                            HataliKod = false;
                            STOKRESPONSE resp = JsonConvert.DeserializeObject<STOKRESPONSE>(dresult.Sonuc);

                            // kod is written from NewValue here because the Enter/Tab path calls
                            // this method before the editor value is posted to the row.
                            item.kod = NewValue;
                            item.isim = resp.sto_isim;
                            item.birim1 = resp.sto_birim1_ad;
                            item.birim2 = resp.sto_birim2_ad;
                            item.birim3 = resp.sto_birim3_ad;
                            item.birim4 = resp.sto_birim4_ad;
                            item.birimfiyat = resp.BirimFiyat;
                            item.DovizNo = resp.DovizNo;

                            item.VergiOrani = resp.vergi.vergiorani;
                            item.VergiPointer = resp.vergi.vergipointer;
                            item.VergiYuzde = resp.vergi.vergiyuzde;
                            item.FiyatListeNo = resp.FiyatListeNo;
                            // Same rule as in SatirEkleWithUnitPrice: a non-empty, different
                            // project code from the stock replaces the row's own.
                            if (!String.IsNullOrEmpty(resp.ProjeKodu) && resp.ProjeKodu != this.ProjeKodu)
                            {
                                item.projekodu = resp.ProjeKodu;
                            }
                            break;
                        case ENUM.SIPARISSATIRCINS.ACIKLAMA:
                            break;
                        case ENUM.SIPARISSATIRCINS.ALTTOPLAM:
                            break;
                        case ENUM.SIPARISSATIRCINS.GENELTOPLAM:
                            break;
                        default:
                            break;
                    }
                    // The row is redrawn with the new values and the editor reopened so typing can
                    // continue in the same cell.
                    gridviewsiparis.RefreshData();
                    gridviewsiparis.ShowEditor();
                }



            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Attached in Init to the code column editor; the editor's OldEditValue and EditValue give
        /// the before and after codes.
        /// </summary>
        void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                var textEditor = (DevExpress.XtraEditors.ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(textEditor.OldEditValue), Tools.getstring(textEditor.EditValue));
            }
        }

        /// <summary>
        /// Focuses the grid on the last row's first visible column and opens its editor, for hosts
        /// that move focus into the lines.
        /// </summary>
        public void GridFocus()
        {
            gridviewsiparis.Focus();
            gridviewsiparis.FocusedRowHandle = gridviewsiparis.RowCount - 1;
            gridviewsiparis.FocusedColumn = gridviewsiparis.GetVisibleColumn(0);
            gridviewsiparis.ShowEditor();
        }

        /// <summary>
        /// Stok BUlunamadıgında ı da okuyup aktarımda sorun olmasın diye satır degerlerini temiyel
        /// </summary>
        void SatirTemizle()
        {
            // Works on the focused row only; kod, currency, price list number, project code and
            // quantities two to four are left as they are, while miktar1 drops to 0.
            try
            {
                SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                item.isim = string.Empty;
                item.miktar1 = 0;
                item.birim1 = string.Empty;
                item.birim2 = string.Empty;
                item.birim3 = string.Empty;
                item.birim4 = string.Empty;
                item.birimfiyat = 0;
                item.VergiOrani = 0;
                item.VergiPointer = 0;
                item.VergiYuzde = 0;
                // The redraw is needed because the row's values were changed directly on the
                // object.
                gridviewsiparis.RefreshData();
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Looks up stock details for a changed code typed into the code editor and copies name,
        /// units, price and tax into the focused row; it does not touch HataliKod or kod.
        /// </summary>
        void btnkod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // PostEditor commits the typed code before the old and new editor values are
                // compared.
                gridviewsiparis.PostEditor();
                var textEditor = (DevExpress.XtraEditors.ButtonEdit)sender;
                if (Tools.getstring(textEditor.OldEditValue) != Tools.getstring(textEditor.EditValue))
                {
                    SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                    if (string.IsNullOrEmpty(Tools.getstring(textEditor.EditValue)))
                        return;
                    switch (item.cins)
                    {
                        case ENUM.SIPARISSATIRCINS.STOK:
                            STOKREQUEST request = new STOKREQUEST()
                            {
                                MenuNo = Tools.Tamsayi(this.MenuNo),
                                Kod = Tools.getstring(textEditor.EditValue),
                                CariKod = Tools.getstring(this.CariKod),
                                DepoNo = Tools.Tamsayi(this.DepoNo),
                                EvrakTarihi = this.EvrakTarihi,
                                KdvTipi = ENUM.KDVTIPLERI.DAHILDEGIL,

                            };
                            DefaultReturn dresult = mdlstok.StokBilgileri(Utilities.Oturum.o, request);
                            if (!dresult.Basarili)
                            {
                                SharedForms.Loading.Close();
                                Enabled = false;

                                tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                // On a failed lookup focus goes to the cins column, the typed code
                                // is written back into kod and the editor is reopened, so the row
                                // keeps what the user typed.
                                gridviewsiparis.FocusedColumn = gridviewsiparis.Columns["cins"];
                                gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], Tools.getstring(textEditor.EditValue));
                                gridviewsiparis.ShowEditor();
                                return;

                            }

                            STOKRESPONSE resp = JsonConvert.DeserializeObject<STOKRESPONSE>(dresult.Sonuc);
                            item.isim = resp.sto_isim;
                            item.birim1 = resp.sto_birim1_ad;
                            item.birim2 = resp.sto_birim2_ad;
                            item.birim3 = resp.sto_birim3_ad;
                            item.birim4 = resp.sto_birim4_ad;
                            item.birimfiyat = resp.BirimFiyat;
                            item.VergiOrani = resp.vergi.vergiorani;
                            item.VergiPointer = resp.vergi.vergipointer;
                            item.VergiYuzde = resp.vergi.vergiyuzde;
                            break;
                        case ENUM.SIPARISSATIRCINS.ACIKLAMA:
                            break;
                        case ENUM.SIPARISSATIRCINS.ALTTOPLAM:
                            break;
                        case ENUM.SIPARISSATIRCINS.GENELTOPLAM:
                            break;
                        default:
                            break;
                    }
                }



            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Refreshes only the row's name from a stock lookup on its current kod; rows with an empty
        /// or null kod are skipped.
        /// </summary>
        void btnkod_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (string.IsNullOrEmpty(item.kod))
                    return;

                switch (item.cins)
                {
                    case ENUM.SIPARISSATIRCINS.STOK:
                        // This request sets no document date, so EvrakTarihi keeps its default
                        // DateTime value.
                        STOKREQUEST request = new STOKREQUEST()
                        {
                            MenuNo = Tools.Tamsayi(this.MenuNo),
                            Kod = Tools.getstring(item.kod),
                            CariKod = Tools.getstring(this.CariKod),
                            DepoNo = Tools.Tamsayi(this.DepoNo),
                            KdvTipi = ENUM.KDVTIPLERI.DAHILDEGIL,

                        };
                        DefaultReturn dresult = mdlstok.StokBilgileri(Utilities.Oturum.o, request);
                        if (!dresult.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;

                            tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        STOKRESPONSE resp = JsonConvert.DeserializeObject<STOKRESPONSE>(dresult.Sonuc);
                        item.isim = resp.sto_isim;

                        break;
                    case ENUM.SIPARISSATIRCINS.ACIKLAMA:
                        break;
                    case ENUM.SIPARISSATIRCINS.ALTTOPLAM:
                        break;
                    case ENUM.SIPARISSATIRCINS.GENELTOPLAM:
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// Opens a stock search by the typed code for STOK rows; the text captured before the
        /// dialog is passed as the old value, so SatirBilgileriniGetir runs only when the picked
        /// code differs from it.
        /// </summary>
        void btnkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string textValue = Tools.getstring(gridviewsiparis.ActiveEditor.Text);
                SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

                SharedForms.Loading.Show(Utilities.Oturum.o, _Form);
                switch (item.cins)
                {
                    case ENUM.SIPARISSATIRCINS.STOK:
                        DefaultReturn dresult = mdlstok.StokKoduArama(Utilities.Oturum.o, MenuNo, gridviewsiparis.ActiveEditor.Text, DepoNo);
                        if (!dresult.Basarili)
                        {
                            SharedForms.Loading.Close();
                            tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dresult.Sonuc);
                        F10 fr = new F10(dt, Size, Location);
                        SharedForms.Loading.Close();
                        fr.ShowDialog();
                        if (fr.selected)
                        {
                            // The picked code is written into the cell first, then the row details
                            // are fetched for it.
                            gridviewsiparis.SetFocusedRowCellValue(gridviewsiparis.Columns["kod"], Tools.getstring(fr.GetValue(0)));
                            SatirBilgileriniGetir(textValue, Tools.getstring(fr.GetValue(0)));

                        }
                        fr.Dispose();
                        break;
                    case ENUM.SIPARISSATIRCINS.ACIKLAMA:
                        break;
                    case ENUM.SIPARISSATIRCINS.ALTTOPLAM:
                        break;
                    case ENUM.SIPARISSATIRCINS.GENELTOPLAM:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Same lookup as btnkod_EditValueChanged: only the name is refreshed, from the row's
        /// stored kod.
        /// </summary>
        void btnkod_Leave(object sender, EventArgs e)
        {
            try
            {
                SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
                if (string.IsNullOrEmpty(item.kod))
                    return;

                switch (item.cins)
                {
                    case ENUM.SIPARISSATIRCINS.STOK:
                        STOKREQUEST request = new STOKREQUEST()
                        {
                            MenuNo = Tools.Tamsayi(this.MenuNo),
                            Kod = Tools.getstring(item.kod),
                            CariKod = Tools.getstring(this.CariKod),
                            DepoNo = Tools.Tamsayi(this.DepoNo),
                            KdvTipi = ENUM.KDVTIPLERI.DAHILDEGIL,

                        };
                        DefaultReturn dresult = mdlstok.StokBilgileri(Utilities.Oturum.o, request);
                        if (!dresult.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;

                            tl.MesajGoster(this.Text, dresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }

                        STOKRESPONSE resp = JsonConvert.DeserializeObject<STOKRESPONSE>(dresult.Sonuc);
                        item.isim = resp.sto_isim;

                        break;
                    case ENUM.SIPARISSATIRCINS.ACIKLAMA:
                        break;
                    case ENUM.SIPARISSATIRCINS.ALTTOPLAM:
                        break;
                    case ENUM.SIPARISSATIRCINS.GENELTOPLAM:
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #region Grid Control
        /// <summary>
        /// Runs before any cell editor opens and cancels it by these rules: a unit or quantity
        /// column whose unit name is empty sends focus to birimfiyat; a row with a positive
        /// delivered amount opens no editor at all; a row whose MiktarEditable is false opens none
        /// of the four quantity editors.
        /// </summary>
        private void gridviewsiparis_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            decimal teslimmiktari = Tools.getdeci(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["teslimmiktari"]));
            bool miktareditable = Tools.getbool(view.GetFocusedRowCellValue(view.Columns["MiktarEditable"]));

            var birim2 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim2"]));
            var birim3 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim3"]));
            var birim4 = Tools.getstring(gridviewsiparis.GetFocusedRowCellValue(gridviewsiparis.Columns["birim4"]));

            // Example: a stock with no third unit has an empty birim3, so entering miktar3 moves
            // focus to birimfiyat and that editor is not shown.
            if (string.IsNullOrEmpty(birim2))
            {
                if (view.FocusedColumn.FieldName == "birim2" || view.FocusedColumn.FieldName == "miktar2")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }
            if (string.IsNullOrEmpty(birim3))
            {
                if (view.FocusedColumn.FieldName == "birim3" || view.FocusedColumn.FieldName == "miktar3")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }

            if (string.IsNullOrEmpty(birim4))
            {
                if (view.FocusedColumn.FieldName == "birim4" || view.FocusedColumn.FieldName == "miktar4")
                {
                    view.FocusedColumn = view.Columns["birimfiyat"];
                    e.Cancel = true;
                }
            }

            // This check does not look at the column, so once any amount is delivered, no cell of
            // that row can be edited.
            if (teslimmiktari > 0)
            {
                e.Cancel = true;
            }

            if (!miktareditable)
            {
                if (view.FocusedColumn.FieldName == "miktar1" || view.FocusedColumn.FieldName == "miktar2" || view.FocusedColumn.FieldName == "miktar3" || view.FocusedColumn.FieldName == "miktar4")
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Quantity cells whose value is zero show nothing instead of 0; the stored value does not
        /// change.
        /// </summary>
        private void gridviewsiparis_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column.FieldName == "miktar1" || e.Column.FieldName == "miktar2" || e.Column.FieldName == "miktar3" || e.Column.FieldName == "miktar4")
            {
                if (Tools.getdeci(e.Value) ==0)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// PostEditor runs first so the checks below read the value just typed into the cell.
        /// </summary>
        private void gridcontrolsiparis_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                // While the last code lookup failed, Enter or Tab in kod is swallowed and focus
                // stays on that column.
                if (view.FocusedColumn.FieldName == "kod" && HataliKod)
                {
                    view.FocusedColumn = view.Columns["kod"];
                    e.Handled = true;
                    return;
                }

                // Enter or Tab on the last visible column of the last row either returns to kod
                // when the row has no code yet, or opens the next entry row through SatirEkle and
                // moves to its first column.
                if (view.FocusedColumn.VisibleIndex == (view.VisibleColumns.Count - 1) && view.IsLastRow)
                {
                    if (String.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["kod"]))))
                    {

                        view.FocusedColumn = view.Columns["kod"];
                        e.Handled = true;
                        return;
                    }

                    SatirEkle();
                    view.MoveNext();
                    view.FocusedColumn = view.GetVisibleColumn(0);
                    view.ShowEditor();

                }
            }
            // Shift+Tab also satisfies the Tab test above, so both blocks can run for the same
            // key; this one is not marked handled, so the grid still processes the key after the
            // host is told.
            if (e.KeyCode == Keys.Tab && e.Shift)
            {


                if (view.FocusedColumn.FieldName == "cins" && view.IsFirstRow)
                {
                    if (EvrakBolumuneGec != null)
                    {
                        EvrakBolumuneGec(this, e);
                    }
                }
            }
        }
        /// <summary>
        /// Any cell change, including the values written by the quantity converters, updates the
        /// totals.
        /// </summary>
        private void gridviewsiparis_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Calculate();
        }
        /// <summary>
        /// Sums over every row in the list, whatever its kind: yekun = ara - iskonto + vergi. With
        /// tutar 100 and 50, discount 15 and tax 27, the boxes show 150.00, 15.00, 27.00 and
        /// 162.00; an empty list gives 0.00 in all four.
        /// </summary>
        void Calculate()
        {
            decimal ara_toplam;
            decimal iskonto_toplam;
            decimal vergi_toplam;
            decimal yekun_toplam;

            ara_toplam = data.Sum(x => x.tutar);
            iskonto_toplam = data.Sum(x => x.ToplamIskontoTutar);
            vergi_toplam = data.Sum(x => x.vergi);
            yekun_toplam = ara_toplam - iskonto_toplam + vergi_toplam;

            // "N2" uses the current culture, so the group and decimal separators follow the
            // machine's regional settings.
            txtAraToplam.Text = ara_toplam.ToString("N2");
            txtIskontoToplam.Text = iskonto_toplam.ToString("N2");
            txtKDVToplam.Text = vergi_toplam.ToString("N2");
            txtYekunToplam.Text = yekun_toplam.ToString("N2");


        }

        /// <summary>
        /// Overwrites the delivery date of every row, loaded ones included, then rebinds so the
        /// grid shows the new dates.
        /// </summary>
        public void TeslimTarihiChanged(DateTime teslimTarihi)
        {
            foreach (var item in data)
            {
                item.TeslimTarihi = teslimTarihi;
            }
            RefreshGrid();
        }
        /// <summary>
        /// Shows the delivery note information for the focused saved row in a modal dialog; unsaved
        /// rows (empty recordguid) and an empty grid do nothing.
        /// </summary>
        public void IrsaliyeBilgileri()
        {
            if (gridviewsiparis.FocusedRowHandle < 0)
                return;

            SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();

            if (Tools.getguid(item.recordguid) != Guid.Empty)
            {
                var dR = mdlsip.SipariseAitIrsaliyeBilgileri(Utilities.Oturum.o, item.recordguid);
                // This call's result uses Success, Message and Data rather than the Basarili/Sonuc
                // pair of the other model calls.
                if (!dR.Success)
                {
                    tl.ShowWarningMessage(_Form, _Form.Text, dR.Message);
                    return;
                }
                F10 fr = new F10(dR.Data);

                // The host form stays disabled while the dialog is open and is re-enabled after it
                // is disposed.
                _Form.Enabled = false;
                fr.ShowDialog();
                fr.Dispose();
                _Form.Enabled = true;

            }
        }

        /// <summary>
        /// Returns null when no row is focused, such as on an empty grid, instead of casting a
        /// missing row.
        /// </summary>
        public SIPARIS_SATIR_BILGILERI GetFocusedRow()
        {
            if (gridviewsiparis.FocusedRowHandle < 0)
                return null;

            SIPARIS_SATIR_BILGILERI item = (SIPARIS_SATIR_BILGILERI)gridviewsiparis.GetFocusedRow();
            return item;
        }

        /// <summary>
        /// Commits the active cell editor's value into the bound row, for hosts that read dsData
        /// while a cell is still being edited.
        /// </summary>
        public void PostEditor()
        {
            gridviewsiparis.PostEditor();
        }
        public void CloseEditor()
        {
            gridviewsiparis.CloseEditor();
        }

        /// <summary>
        /// Ends editing of the focused row so its values are written to the list item.
        /// </summary>
        public void UpdateCurrentRow()
        {
            gridviewsiparis.UpdateCurrentRow();
        }
        public void RefreshRow(int rowHandle)
        {
            gridviewsiparis.RefreshRow(rowHandle);
        }

        /// <summary>
        /// A negative handle means no row is focused.
        /// </summary>
        public int FocusedRowHandle()
        {
            return gridviewsiparis.FocusedRowHandle;
        }

        #endregion



    }
}
