/*
 * Runs one order-entry form that, depending on its Tag, edits sales or purchase orders or offers.
 * It uses a header control (UC_USTEVRAK) and a line grid (UC_SiparisGridView). The constructor
 * subscribes handlers that copy each changed header value (customer code, depot, dates, project
 * code) into the grid, so the grid always prices and validates against the current header. Load
 * must run before saving or printing, because it derives sipcins and siptip from Tag and passes
 * them to both controls. Ribbon handlers then navigate documents, save through SIPARISLER_MDL,
 * import clipboard lines, split tax and export through the print profile for this Tag.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using BririLix.UserControl;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using Newtonsoft.Json;

namespace BririLix.SatisYonetimi.Evraklar
{
    public partial class frm_462_siparisfisi : RibbonForm
    {
        /// <summary>
        /// Builds the form and its two service objects, links header events to grid handlers and
        /// back, and creates the right-click menu shown over grid cells.
        /// </summary>
        public frm_462_siparisfisi()
        {
            InitializeComponent();
            mdlsip = new SIPARISLER_MDL();
            _mdlprint = new mdlprintfunctions(Oturum.o, Oturum.o.session);
            // Stops F10 from activating the ribbon's menu.
            ribbon.Manager.UseF10KeyForMenu = false;
            #region Eventlar
            UC_USTEVRAK.txtdeponoChanged += _txtdeponoChanged;
            UC_USTEVRAK.txtCariKodChanged += _txtcarikodchanged;
            UC_USTEVRAK.EvrakDegisti += _EvrakDegisti;
            UC_USTEVRAK.TeslimTarihiChanged += _TeslimTarihiChanged;
            UC_USTEVRAK.EvrakTarihiChanged += _EvrakTarihiChanged;
            UC_USTEVRAK.GridBolumuneGec += _GridBolumuneGec;
            UC_USTEVRAK.ProjeKoduChanged += _ProjeKoduChanged;
            // The grid raises its own events back to the form: moving focus to the header, and a
            // document deletion that resets both controls.
            UC_SiparisGridView.EvrakBolumuneGec += _EvrakBolumuneGec;
            UC_SiparisGridView.EvrakSilindi += _EvrakSilindi;
            UC_SiparisGridView.gridviewsiparis.MouseUp += _gridviewsiparisOnMouseUp;
            // The popup uses its own BarManager bound to this form, separate from the ribbon's
            // manager, and holds a new Copy item plus the existing btnVergiAyir item. Both the
            // ribbon button and the context menu therefore call btnVergiAyir_ItemClick.
            BarManager manager = new BarManager();
            manager.Form = this;
            _popupMenu = new PopupMenu(manager);
            BarButtonItem CopyItem = new BarButtonItem(manager, "Kopyala");
            CopyItem.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            CopyItem.ItemClick += _copyItemItemClick;
            _popupMenu.AddItem(CopyItem);
            _popupMenu.AddItem(btnVergiAyir);
            #endregion
        }
        /// <summary>
        /// Helper used for every message box on this form.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Context menu opened by _gridviewsiparisOnMouseUp on right-click over a row cell.
        /// </summary>
        PopupMenu _popupMenu;
        /// <summary>
        /// Data access used for saving, clipboard stock checks and fetching print data.
        /// </summary>
        private SIPARISLER_MDL mdlsip;
        /// <summary>
        /// Supplies the stored print profile for this form's Tag during Excel and PDF export.
        /// </summary>
        mdlprintfunctions _mdlprint;
        /// <summary>
        /// Default kind and type (Siparis/Satis). Load overwrites them only when Tag is 463, 464 or
        /// 465; any other Tag keeps these values.
        /// </summary>
        ReelClassLibrary.ORTAK.ENUM.SIPARISCINS sipcins = SIPARISCINS.Siparis;
        ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI siptip = SIPARISTIPI.Satis;
        /// <summary>
        /// Copies the display text of the focused grid cell to the clipboard. An empty cell leaves
        /// the clipboard unchanged, and any exception, such as a clipboard access failure, is
        /// ignored silently.
        /// </summary>
        private void _copyItemItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridView gridView = null;
                gridView = UC_SiparisGridView.gridviewsiparis;
                if (gridView != null)
                {
                    string columnName = gridView.GetFocusedDisplayText();
                    if (!string.IsNullOrEmpty(columnName))
                    {
                        Clipboard.SetText(columnName);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// After the grid deletes a document, both controls are cleared and the header reloads its
        /// parameters. This is the same sequence btnyeni_ItemClick runs.
        /// </summary>
        void _EvrakSilindi(object sender, EventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }

        void _ProjeKoduChanged(object sender, EventArgs e) { UC_SiparisGridView.ProjeKodu = UC_USTEVRAK.ProjeKodu; }
        /// <summary>
        /// Pressing through to the grid section from the header appends a new line and focuses the
        /// grid, so the user can start typing a line right away.
        /// </summary>
        void _GridBolumuneGec(object sender, EventArgs e)
        {
            UC_SiparisGridView.SatirEkle();
            UC_SiparisGridView.GridFocus();
        }

        void _EvrakBolumuneGec(object sender, EventArgs e) { UC_USTEVRAK.TeslimTuruFocus(); }
        void _EvrakTarihiChanged(object sender, EventArgs e) { UC_SiparisGridView.EvrakTarihi = UC_USTEVRAK.EvrakTarihi; }
        /// <summary>
        /// Passes the header's delivery date to the grid every time. Existing lines are updated
        /// only when the old date passes the year guard, the grid has rows, and the date really
        /// changed.
        /// </summary>
        void _TeslimTarihiChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;
            ///1905 yılında hatalı şekilde tarih değiştirdirebilir
            if (UC_USTEVRAK.TeslimTarihiOldEditValue.Year <= Tools.bostarih(DateTime.Now).Year) return;
            // With no lines there is nothing to re-date, so the grid's TeslimTarihiChanged is
            // skipped.
            if (UC_SiparisGridView.dsData.Count == 0) return;
            if (UC_USTEVRAK.TeslimTarihiOldEditValue != UC_USTEVRAK.TeslimTarihi)
            {
                UC_SiparisGridView.TeslimTarihiChanged(UC_USTEVRAK.TeslimTarihi);
            }
        }

        /// <summary>
        /// Runs when the header's series or sequence points to a document. The grid loads the lines
        /// and returns the whole document, or null when nothing is loaded. For an existing
        /// document, the header is filled from the returned header data.
        /// </summary>
        void _EvrakDegisti(object sender, EventArgs e)
        {
            SIPARIS_EVRAK EVRAK = UC_SiparisGridView.EvrakDegisti(UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
            if (EVRAK == null) return;
            if (EVRAK.EVRAK_BILGILERI.EskiEvrak)
            {
                UC_USTEVRAK.EskiEvrak = true;
                // The delivered quantity is summed over the lines the grid has just loaded. For
                // example, lines delivered 2 and 0 give 2, so the header is locked; all zeros
                // leave it editable.
                decimal teslimedilenmiktari = UC_SiparisGridView.dsData.Sum(x => x.teslimmiktari);
                UC_USTEVRAK.EvrakBilgileriniYerlestir(EVRAK.EVRAK_BILGILERI);
                if (teslimedilenmiktari > 0)
                {
                    UC_USTEVRAK.EvrakEnabled(false);
                    UC_SiparisGridView.Focus();
                }
                else
                {
                    UC_USTEVRAK.EvrakEnabled(true);
                    UC_SiparisGridView.Focus();
                }
            }
        }

        void _txtcarikodchanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.CariKod = UC_USTEVRAK.CariKod;
        }

        void _txtdeponoChanged(object sender, EventArgs e)
        {
            UC_SiparisGridView.DepoNo = UC_USTEVRAK.DepoNo;
        }

        /// <summary>
        /// Sets the document kind and type from Tag, then initialises the header before the grid
        /// with the same values. Tag 462 is sales order, 463 sales offer, 464 purchase order and
        /// 465 purchase offer.
        /// </summary>
        private void frm_82_siparisfisi_Load(object sender, EventArgs e)
        {
            // Depot numbers 0 to 3 are the list of permitted depots handed to the grid's Init.
            List<int> izinverilendepolar = new List<int>();
            izinverilendepolar.Add(0);
            izinverilendepolar.Add(1);
            izinverilendepolar.Add(2);
            izinverilendepolar.Add(3);

            if (Tools.Tamsayi(Tag) == 462)
            {
                sipcins = SIPARISCINS.Siparis;
                siptip = SIPARISTIPI.Satis;
            }
            else if (Tools.Tamsayi(Tag) == 463)
            {
                sipcins = SIPARISCINS.Teklif;
                siptip = SIPARISTIPI.Satis;
            }
            else if (Tools.Tamsayi(Tag) == 464)
            {
                sipcins = SIPARISCINS.Siparis;
                siptip = SIPARISTIPI.Alis;
            }
            else if (Tools.Tamsayi(Tag) == 465)
            {
                sipcins = SIPARISCINS.Teklif;
                siptip = SIPARISTIPI.Alis;
            }
            UC_USTEVRAK.Init(this, Tools.Tamsayi(Tag), siptip, sipcins);
            UC_SiparisGridView.Init(this, Tools.Tamsayi(Tag), siptip, sipcins, izinverilendepolar);
        }

        /// <summary>
        /// The four navigation buttons only ask the header to move. The header then raises
        /// EvrakDegisti, and _EvrakDegisti loads the lines.
        /// </summary>
        private void btnfirst_ItemClick(object sender, ItemClickEventArgs e) { UC_USTEVRAK.IlkEvrak(); }

        private void btnprevious_ItemClick(object sender, ItemClickEventArgs e) { UC_USTEVRAK.OncekiEvrak(); }

        private void btnnext_ItemClick(object sender, ItemClickEventArgs e) { UC_USTEVRAK.SonrakiEvrak(); }

        private void btnlast_ItemClick(object sender, ItemClickEventArgs e) { UC_USTEVRAK.SonEvrak(); }

        /// <summary>
        /// Starts a blank document: grid first, then header, then the header reloads its
        /// parameters. Save calls this after a successful write.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_SiparisGridView.EvrakTemizle();
            UC_USTEVRAK.EvrakTemizle();
            UC_USTEVRAK.SetParameters();
        }

        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e) { UC_SiparisGridView.SatirSil(); }

        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e) { UC_SiparisGridView.SatirEkle(); }

        /// <summary>
        /// Validates the grid lines, stamps header values onto each line, builds a SIPARIS_EVRAK
        /// and saves it with EvrakKaydetV17. On success it reports the number and resets the form.
        /// Any validation or save failure leaves the lines in place for correction.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Lines with an empty stock code are removed from the grid's list itself before
                // any check. They are gone even if a later check stops the save.
                UC_SiparisGridView.dsData.RemoveAll(x => x.kod.getstring() == string.Empty);

                List<SIPARIS_SATIR_BILGILERI> satirlarprojebos = UC_SiparisGridView.dsData.FindAll(x => x.projekodu.getstring() == string.Empty);
                List<SIPARIS_SATIR_BILGILERI> satirlarmiktari0 = UC_SiparisGridView.dsData.FindAll(x => x.miktar1.getdeci() <= 0);
                // Any line with quantity zero or below blocks the whole save. The form is disabled
                // while the warning is shown and re-enabled afterwards.
                if (satirlarmiktari0.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktarı 0 Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                // Any line whose unit price is zero or below blocks the save in the same way.
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI> satirlariciFiyatSifirOlanlar = UC_SiparisGridView.dsData.FindAll(x => x.birimfiyat.getdeci() <= 0);
                if (satirlariciFiyatSifirOlanlar.Count > 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Fiyatı Geçersiz Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // Each line gets the header's cost-centre code, depot and payment plan, so values
                // typed on individual lines for these fields are overwritten.
                foreach (SIPARIS_SATIR_BILGILERI item in UC_SiparisGridView.dsData)
                {
                    item.stoksrmkodu = UC_USTEVRAK.SrmKodu.getstring();
                    item.DepoNo = UC_USTEVRAK.DepoNo.Tamsayi();
                    item.OdemePlani = UC_USTEVRAK.OdemePlani.Tamsayi();
                }
                Loading.Show(Oturum.o, this);
                SIPARIS_EVRAK EVRAK = new SIPARIS_EVRAK();
                EVRAK.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
                EVRAK.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();

                EVRAK.EVRAK_BILGILERI.AdresNo = UC_USTEVRAK.AdresNo;
                EVRAK.EVRAK_BILGILERI.BelgeNo = UC_USTEVRAK.BelgeNo;
                EVRAK.EVRAK_BILGILERI.BelgeTarihi = UC_USTEVRAK.BelgeTarihi;
                EVRAK.EVRAK_BILGILERI.CariKod = UC_USTEVRAK.CariKod;
                EVRAK.EVRAK_BILGILERI.DepoNo = UC_USTEVRAK.DepoNo;
                EVRAK.EVRAK_BILGILERI.OdemePlani = UC_USTEVRAK.OdemePlani;
                EVRAK.EVRAK_BILGILERI.DovizNo = UC_USTEVRAK.DovizNo;
                EVRAK.EVRAK_BILGILERI.EvrakSeri = UC_USTEVRAK.EvrakSeri;
                EVRAK.EVRAK_BILGILERI.EvrakSira = UC_USTEVRAK.EvrakSira;
                EVRAK.EVRAK_BILGILERI.EvrakTarihi = UC_USTEVRAK.EvrakTarihi;
                EVRAK.EVRAK_BILGILERI.PlasiyerKodu = UC_USTEVRAK.PlasiyerKodu;
                EVRAK.EVRAK_BILGILERI.SiparisCins = sipcins;
                EVRAK.EVRAK_BILGILERI.SiparisTipi = siptip;
                EVRAK.EVRAK_BILGILERI.SrmKodu = UC_USTEVRAK.SrmKodu;
                EVRAK.EVRAK_BILGILERI.TeslimTuru = UC_USTEVRAK.TeslimTuru;
                // Assigning the list puts the grid's own list object into the document, not a
                // copy, so the saved lines are the ones the grid shows.
                EVRAK.SATIR_BILGILERI = UC_SiparisGridView.dsData;

                // On failure the service's message in Sonuc is shown and the form keeps the
                // document so it can be corrected.
                DefaultReturn sonuc = mdlsip.EvrakKaydetV17(Oturum.o, EVRAK);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                string evrakno = string.Empty;
                // The message is "series-sequence" when a series is returned and the bare sequence
                // otherwise. For example, series "A" with sequence 15 gives "A-15 Nolu Evrak Kaydı
                // Tamamlandı!".
                if (string.IsNullOrEmpty(sonuc.evrakseri))
                {
                    evrakno = sonuc.evraksira.ToString();
                }
                else { evrakno = sonuc.evrakseri + "-" + sonuc.evraksira.ToString(); }
                evrakno += " Nolu Evrak Kaydı Tamamlandı!";
                tl.ShowInformationMessage(this,Text, evrakno);


                // Clears the form for the next document through the same path as the New button.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e) { UC_SiparisGridView.GorunumKaydet(); }

        /// <summary>
        /// Imports lines from clipboard text with one line per row: stock code, a tab, then
        /// quantity. It checks the codes against the customer, shows a depot breakdown dialog, and
        /// adds the confirmed rows to the grid.
        /// </summary>
        private void btnpaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM> lstAktarim = new List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM>();
                MemoEdit linesaktarim = new MemoEdit();
                linesaktarim.Text = Clipboard.GetText();
                foreach (string item in linesaktarim.Lines)
                {
                    // Blank lines are skipped. However, a single non-blank line without a tab
                    // aborts the whole paste and adds nothing.
                    if (string.IsNullOrEmpty(item)) continue;
                    var fields = item.Split('\t');
                    if (fields.Count() < 2)
                    {
                        Loading.Close();
                        tl.MesajGoster(Text, "Hatalı Veri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM temp = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM();
                    // Extra tab-separated fields after the second are ignored. For example,
                    // "ST01\t5\tx" yields code "ST01" and quantity from "5".
                    temp.Kod = fields[0].getstring().Trim();
                    temp.Miktar = fields[1].getdeci();
                    lstAktarim.Add(temp);
                }
                // The service checks every code against the current customer. Its result in Sonuc
                // is JSON listing the codes that could not be matched.
                DefaultReturn sonuc = mdlsip.MultiStokKontrol(Oturum.o, UC_USTEVRAK.CariKod, lstAktarim);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_SONUC> ResponseResultaktarim =
                    JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_SONUC>>(sonuc.Sonuc);
                // A non-empty list stops the import. The unmatched codes are shown, one per line,
                // and also copied to the clipboard to replace the pasted text.
                if (ResponseResultaktarim.Count > 0)
                {
                    string hatalikodlar = string.Empty;
                    foreach (ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_SONUC item in ResponseResultaktarim)
                    {
                        hatalikodlar = hatalikodlar + item.MultiKod + Environment.NewLine;
                    }
                    Loading.Close();
                    tl.MesajGoster(Text, "Alıcı Kodu Bulunamayanlar:" + Environment.NewLine + hatalikodlar, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Clipboard.SetText(hatalikodlar);
                    return;
                }
                // The depot-detail request returns JSON rows that fill the dialog in which the
                // user reviews stock per depot.
                sonuc = mdlsip.SiparisStokDepoDetayli(Oturum.o, true, UC_USTEVRAK.CariKod, lstAktarim);
                if (!sonuc.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The loading indicator is closed before the modal dialog opens so it does not
                // stay over the dialog.
                Loading.Close();
                List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_DEPO> ResponseResult
                    = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_AKTARIM_DEPO>>(sonuc.Sonuc);
                frm_82_depodetay frm = new frm_82_depodetay(ResponseResult);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                // Rows are added only if the dialog ended with Aktar set; otherwise the grid is
                // untouched.
                if (frm.Aktar)
                {
                    // Lines with an empty code are removed before the imported rows are appended.
                    UC_SiparisGridView.KoduBosuOlanSatirlarSil();
                    // Only rows with a positive quantity and a last sale price above 0.001 are
                    // added. For example, a row priced 0.0005 is skipped even if its quantity is
                    // 10.
                    foreach (var item in frm.DataSource.Where(x => x.Miktar > 0 && x.SonCikisFiyati > 0.001M))
                    {
                        ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI rowsipsatir = new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI();
                        rowsipsatir.cins = SIPARISSATIRCINS.Satir;
                        rowsipsatir.recordguid = Guid.Empty;
                        rowsipsatir.kod = item.StokKodu;
                        rowsipsatir.TeslimTarihi = UC_USTEVRAK.TeslimTarihi;
                        rowsipsatir.projekodu = item.ProjeKodu;
                        rowsipsatir.stoksrmkodu = UC_USTEVRAK.SrmKodu;
                        rowsipsatir.miktar1 = item.Miktar;
                        rowsipsatir.birimfiyat = item.SonCikisFiyati;
                        // Imported lines are added with their quantity marked not editable, and
                        // they take their delivery date and cost-centre code from the header.
                        rowsipsatir.MiktarEditable = false;
                        UC_SiparisGridView.SatirEkleArguments(rowsipsatir);
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Fetches print data for the header's current series and sequence, converts the JSON into
        /// a DataSet, and opens the report designer keyed by this form's Tag.
        /// </summary>
        private void btnDizayn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions formprint = new PrintFunctions();
                DefaultReturn dr = mdlsip.EvrakYazdir(Oturum.o, siptip, sipcins,
                   UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                dr = formprint.FormTasarla(Oturum.o, Tag.Tamsayi(), "", ds, this);
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Excel export asks for the file path first, so cancelling does nothing else. It then
        /// loads the print profile for this Tag, fetches the document data and prints to the chosen
        /// file.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xlsx";
                if (sfd.ShowDialog() != DialogResult.OK) return;

                PrintFunctions formprint = new PrintFunctions();

                DefaultReturn dr = _mdlprint.PrintProfile(Tag.Tamsayi(), string.Empty);
                if (!dr.Basarili)
                {
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                PrintProfile printOption = JsonConvert.DeserializeObject<PrintProfile>(dr.Sonuc);
                Loading.Show(Oturum.o, this);
                dr = mdlsip.EvrakYazdir(Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                // The loaded profile's export type and file name are overridden, so the file
                // always goes to the path chosen above in xlsx format.
                printOption.exp = exportoptions.xlsx;
                printOption.filename = sfd.FileName;
                dr = formprint.FormYazdir(Oturum.o, printOption, ds, this, 1);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                    return;
                }
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // On Yes the file is opened by the shell with its associated program.
                if (dialogResult == DialogResult.Yes)
                {
                    Process.Start(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as btnXlsx_ItemClick, but it exports in PDF format to the chosen .pdf path.
        /// </summary>
        private void btnPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "PDF|*.pdf";
                if (sfd.ShowDialog() != DialogResult.OK) return;

                PrintFunctions formprint = new PrintFunctions();
                DefaultReturn dr = _mdlprint.PrintProfile(Tag.Tamsayi(), string.Empty);
                if (!dr.Basarili)
                {
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                PrintProfile printOption = JsonConvert.DeserializeObject<PrintProfile>(dr.Sonuc);
                Loading.Show(Oturum.o, this);
                dr = mdlsip.EvrakYazdir(Oturum.o, siptip, sipcins, UC_USTEVRAK.EvrakSeri, UC_USTEVRAK.EvrakSira);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                printOption.exp = exportoptions.pdf;
                printOption.filename = sfd.FileName;
                dr = formprint.FormYazdir(Oturum.o, printOption, ds, this, 1);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                    return;
                }
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    Process.Start(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid handles the delivery-note details itself; any exception it throws is shown as
        /// an error message.
        /// </summary>
        private void btnIrsaliyeBilgileri_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                UC_SiparisGridView.IrsaliyeBilgileri();
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Splits the tax out of the focused line's tax-inclusive price. The editor is posted,
        /// closed and the row updated first, so a value still being typed counts before the line is
        /// read.
        /// </summary>
        private void btnVergiAyir_ItemClick(object sender, ItemClickEventArgs e)
        {
            UC_SiparisGridView.PostEditor();
            UC_SiparisGridView.CloseEditor();
            UC_SiparisGridView.UpdateCurrentRow();
            SIPARIS_SATIR_BILGILERI focusedrow = UC_SiparisGridView.GetFocusedRow();
            if (focusedrow == null) return;
            // A tax rate of zero or below means there is nothing to split, so the line is left
            // unchanged.
            if (focusedrow.VergiYuzde <= 0)
            {
                XtraMessageBox.Show("Vergi Oranı Bulunamadı!");
                return;
            }
            focusedrow.KdvDahilFiyatiAyir();
             // The row is refreshed so the grid shows the values KdvDahilFiyatiAyir changed on the
             // line object.
             int rowhandle = UC_SiparisGridView.FocusedRowHandle();
            UC_SiparisGridView.RefreshRow(rowhandle);
        }


        /// <summary>
        /// Shows the context menu at the cursor only for a right button release inside a row cell.
        /// Clicks on headers or empty grid space show nothing.
        /// </summary>
        private void _gridviewsiparisOnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridView view = sender as GridView;
                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Control.MousePosition);
                }
            }
        }
    }
}
