/*
 * Runs a stock-count entry screen. The user sets a count date and depot, then scans or searches
 * locations, stock codes, barcodes, package barcodes or pallet barcodes. Each confirmed line goes
 * to the model's Ekle call and is appended to the in-memory list data, which feeds the grid. The
 * Load handler sets the date, wires the depot picker and calls SetParameters, which reads the menu
 * parameters, resolves the default depot and fetches the next document number. TxtStok_KeyDown
 * fills the entry fields and may call btnEkle_Click itself, which in turn calls btnTemizle_Click
 * to reset the fields for the next scan. The same list is used for the pallet duplicate check, row
 * deletion and the row counter.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using ZallaNix.WMS.Evraklar;
using JalmeRia;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static TeldaRia.Utilities.Oturum;
using P = JalmeRia.Params.Parametre;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using STOK_PAKET_TANIMLARI = WelmeVia.MIKRO.Ortak.STOK_PAKET_TANIMLARI;
using BARKOD_TANIMLARI = WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_142_Sayım : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the four parameters for the menu number held in Tag and the current user id. It
        /// puts the default depot into the picker and reads that depot to decide location
        /// visibility and LokasyonTakibi. It then asks the model for the next document number. It
        /// depends on dtsayimTarihi already holding the count date, which the Load handler sets
        /// before calling it. If the depot read fails, it shows the message and returns, so
        /// spnevraksira keeps its design-time value of 0.
        /// </summary>
        public void SetParameters()
        {

            // The result of prm is later passed as Evraktip on every line and every number
            // request, and prmEvrakNoSeri as EvrakSeri. Both are read here once and reused by
            // every handler, so handlers that dereference them must only run after the Load
            // handler.
            prm = p.ParametreOku(o, Tools.Tamsayi(Tag), o.session.userid, 0, ParametreNo.TedarikcisizGirisIrsaliyesi);
            prmDepo = p.ParametreOku(o, Tools.Tamsayi(Tag), o.session.userid, 0, ParametreNo.Varsayilan_Sayim_Depo_No);
            // This result is the maximum length of the quantity text that btnEkle_Click accepts.
            prmSayimKarakterSayisi = p.ParametreOku(o, Tools.Tamsayi(Tag), o.session.userid, 0, ParametreNo.Sayim_Miktarı_Karakter_Sayısı);
            prmEvrakNoSeri = p.ParametreOku(o, Tools.Tamsayi(Tag), o.session.userid, 0, ParametreNo.TedarikcisizGirisIrsaliyeNoSeri);
            // The same parameter value is used for the tooltip and for Kod. Kod is what every
            // later call converts with Tools.Tamsayi to get the depot number.
            Depo.SetToolTipText(Tools.getstring(prmDepo.sonuc));
            Depo.Kod = Tools.getstring(prmDepo.sonuc);

            DefaultReturn dt2 = new DefaultReturn();
            dt2 = mdldepo.ReadDataReel(o, Tools.Tamsayi(prmDepo.sonuc));
            // Failure path shared by most handlers: the loading indicator is closed, and the form
            // is disabled while the warning is shown and then re-enabled before returning.
            if (!dt2.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                var data = JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(dt2.Sonuc);
                // Each returned depot row overwrites the picker text and the location flag, so
                // with several rows the last one decides. With an empty list, the location layout
                // and LokasyonTakibi keep their previous values: hidden from the Load handler, and
                // false as initialised.
                foreach (var item in data)
                {
                    Depo.SetText(item.depo_adi);
                    if (item.depo_lokasyontakibi)
                    {
                        lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        LokasyonTakibi = true;
                    }
                    else
                    {
                        lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LokasyonTakibi = false;
                    }
                }
                // This object only carries what the number request needs: count date, depot
                // number, document type and series. No stock fields are set.
                var Evrak = new mdl_142_Sayim.Evrak
                {
                    SayimTarihi = dtsayimTarihi.DateTime.Date,
                    Depono = Tools.Tamsayi(Depo.Kod),
                    Evraktip = Tools.Tamsayi(Tools.Tamsayi(prm.sonuc)),
                    EvrakSeri = prmEvrakNoSeri.sonuc.ToString(),
                };
                // A failed number request is ignored here and leaves spnevraksira unchanged. On
                // success, the result string is converted to decimal for the spin editor.
                dt2 = mdl.EvrakNo(Evrak);
                if (dt2.Basarili)
                {
                    spnevraksira.Value = Tools.getdeci(dt2.Sonuc);
                }
            }
        }
        /// <summary>
        /// Helper used by every handler to show warning and error messages.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        Params p = new Params();
        /// <summary>
        /// Built in the constructor and handed to the depot picker in the Load handler, so the
        /// picker can run its own lookups.
        /// </summary>
        BAGLANTI connect;
        MDL_LOKASYON mdllokasyon;
        DEPOLAR_MDL mdldepo;
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        ARAMA search;
        BARKOD_TANIMLARI_MDL mdlbarkod;
        STOK_PAKET_TANIMLARI_MDL mdlpaket;
        /// <summary>
        /// Model for the count document. It provides the next document number (EvrakNo), writes a
        /// line (Ekle) and deletes a line by its guid (Sil).
        /// </summary>
        mdl_142_Sayim mdl;
        /// <summary>
        /// Lines added in this session. It is null until the first add: btnEkle_Click creates it
        /// before calling Ekle, and PaketEkle creates it after Ekle succeeds. It is also the grid's
        /// data source, and the row counter shows its Count.
        /// </summary>
        List<mdl_142_Sayim.EvrakList> data;
        /// <summary>
        /// These four parameters are filled by SetParameters. Until then they are null, and any
        /// handler that reads .sonuc would throw.
        /// </summary>
        P prmDepo;
        P prm;
        P prmSayimKarakterSayisi;
        P prmEvrakNoSeri;
        /// <summary>
        /// Set only by SetParameters from the default depot's location-tracking flag. After a clear
        /// or an auto-add, it decides whether focus goes to the location box or to the stock box.
        /// </summary>
        bool LokasyonTakibi = false;
        /// <summary>
        /// The connection settings and every model object are created once here and reused by all
        /// handlers. No data is read until the Load handler calls SetParameters.
        /// </summary>
        public frm_142_Sayım()
        {
            InitializeComponent();
            connect = new BAGLANTI
            {
                ConnectionString = o.connectionstring,
                DataBase = o.session.erp.erpdbname
            };
            search = new ARAMA();
            mdl = new mdl_142_Sayim(o, o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlpaket = new STOK_PAKET_TANIMLARI_MDL();
        }

        /// <summary>
        /// Runs after a depot is picked. It shows the code as a tooltip and the description as
        /// text, reads the depot to show or hide the location field, then asks for a new document
        /// number for that depot. This handler changes only the layout visibility and leaves
        /// LokasyonTakibi as SetParameters set it, so focus after a clear still follows the default
        /// depot's flag.
        /// </summary>
        private void Depo_Selected(object sender, EventArgs e)
        {
            Depo.SetToolTipText(Depo.Kod);
            Depo.SetText(Depo.Aciklama);
            // The request is built from the newly picked code before the depot is read. A failed
            // depot read therefore returns without requesting a number.
            var Evrak = new mdl_142_Sayim.Evrak
            {
                SayimTarihi = dtsayimTarihi.DateTime.Date,
                Depono = Tools.Tamsayi(Depo.Kod),
                Evraktip = Tools.Tamsayi(Tools.Tamsayi(prm.sonuc)),
                EvrakSeri = prmEvrakNoSeri.sonuc.ToString(),
            };

            DefaultReturn dt2 = new DefaultReturn();
            dt2 = mdldepo.ReadDataReel(o, Tools.Tamsayi(Depo.Kod));
            if (!dt2.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                // This local list of depots hides the field named data inside this block. The list
                // of count lines is not touched here.
                var data = JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(dt2.Sonuc);
                foreach (var item in data)
                {
                    if (item.depo_lokasyontakibi)
                    {
                        lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
                // On success, the document number in spnevraksira is replaced. On failure, it
                // keeps the number of the previous depot.
                dt2 = mdl.EvrakNo(Evrak);
                if (dt2.Basarili)
                {
                    spnevraksira.Value = Tools.getdeci(dt2.Sonuc);
                }
            }
        }
        /// <summary>
        /// The order matters. The date is set first because SetParameters builds the
        /// document-number request from it. The picker receives its connection, user, menu number,
        /// table and search type before SetParameters writes its code.
        /// </summary>
        private void frm_142_Sayım_Load(object sender, EventArgs e)
        {
            dtsayimTarihi.DateTime = DateTime.Now.Date;
            Depo.baglanti = connect;
            Depo.UserID = o.session.userid;
            Depo.UserGroupID = 0;
            Depo.MenuNo = Tools.Tamsayi(Tag);
            Depo.TabloAdi = TABLO_DOSYANO.DEPOLAR;
            Depo.AramaTipi = ARAMATIPLERI.KOD;
            // The location field stays hidden until a depot whose location-tracking flag is set
            // has been read.
            lytLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            SetParameters();
        }
        /// <summary>
        /// Escape asks for confirmation, with No as the default button. Answering No returns false,
        /// so the form stays open and the key counts as unhandled. Yes closes the form and reports
        /// the key as handled. All other keys go to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult cevap;
                cevap = XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cevap == DialogResult.No)
                {
                    return false;
                }
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Searches locations of the current depot for the menu number in Tag and shows the result
        /// table in a modal picker. If a row is chosen, its first column becomes the location text.
        /// Enter is then simulated, so the same validation as typing runs.
        /// </summary>
        private void TxtLokasyon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(o, this);
                DefaultReturn dt2 = new DefaultReturn();
                dt2 = mdllokasyon.LokasyonArama(o, Tools.Tamsayi(Tag), Tools.Tamsayi(Depo.Kod));
                if (!dt2.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    var data = JsonConvert.DeserializeObject<DataTable>(dt2.Sonuc);
                    F10 f10 = new F10(data, this.Size, this.Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtLokasyon.Text = Tools.getstring(f10.GetValue(0));
                        // The key handler never reads sender, so passing null is enough. The
                        // synthetic Return key satisfies its only condition.
                        TxtLokasyon_KeyDown(null, new KeyEventArgs(Keys.Return));
                    }
                    f10.Dispose();
                    return;
                }
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Runs only for Enter with non-empty text. It reads the location by text and depot number,
        /// replaces the text with the first returned ls_lokasyon, and moves focus to the stock box.
        /// An empty result leaves the text as typed and still moves focus. A failed read shows the
        /// message and keeps focus here.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {
                        DefaultReturn dt = new DefaultReturn();
                        dt = mdllokasyon.ReadData(o, TxtLokasyon.Text, Tools.Tamsayi(Depo.Kod));
                        if (!dt.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        else
                        {
                            var data = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(dt.Sonuc);
                            // Only the first row is used. The loop breaks right after it.
                            foreach (REEL_LOKASYON item in data)
                            {
                                TxtLokasyon.Text = item.ls_lokasyon;
                                break;
                            }
                            TxtStok.Focus();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Searches stock codes starting from the current text, with 0 as the last argument, and
        /// lets the user pick from the table. The chosen first column becomes the stock code, and
        /// the simulated Enter runs the full scan logic of TxtStok_KeyDown on it.
        /// </summary>
        private void TxtStok_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(o, this);
                DefaultReturn dt2 = new DefaultReturn();
                dt2 = mdlstok.StokKoduArama(o, Tools.Tamsayi(Tag), TxtStok.Text, 0);
                if (!dt2.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    var data = JsonConvert.DeserializeObject<DataTable>(dt2.Sonuc);
                    F10 f10 = new F10(data, this.Size, this.Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtStok.Text = Tools.getstring(f10.GetValue(0));
                        TxtStok_KeyDown(null, new KeyEventArgs(Keys.Return));
                    }
                    f10.Dispose();
                    return;
                }
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Handles a barcode whose link type is 1. It reads the package definitions for the given
        /// code and writes one count line per definition directly through Ekle. Unlike
        /// btnEkle_Click, it runs none of the stock, unit, quantity or length checks before
        /// writing. It also leaves out colour, size, serial number, expiry date, pallet barcode and
        /// mix flag. A failure at any step stops the loop, but lines already written stay in data
        /// and on the grid.
        /// </summary>
        private void PaketEkle(string Paket)
        {
            DefaultReturn dt2 = new DefaultReturn();
            dt2 = mdlpaket.ReadData(o, Paket);
            if (!dt2.Basarili)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                // An empty definition list adds nothing, and the caller still clears the fields
                // afterwards.
                var paketler = JsonConvert.DeserializeObject<List<STOK_PAKET_TANIMLARI>>(dt2.Sonuc);
                foreach (var item in paketler)
                {
                    TxtStok.Text = item.pak_stokkod;
                    dt2 = mdlstok.ReadData(o, TxtStok.Text);
                    if (!dt2.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    else
                    {
                        var Webdata = JsonConvert.DeserializeObject<STOKLAR>(dt2.Sonuc);
                        // The unit list is rebuilt the same way in every lookup path. Unit 1 is
                        // always added, and each later unit is added only while the previous one
                        // was. The first name equal to its literal placeholder text stops the
                        // chain. Example: if unit 2 is a real name and unit 3 equals "3. Birim",
                        // the list holds two entries and unit 4 is never checked.
                        cmBirim.Properties.Items.Clear();
                        cmBirim.Properties.Items.Add(Webdata.sto_birim1_ad);
                        if (Webdata.sto_birim2_ad != "2. Birim")
                        {
                            cmBirim.Properties.Items.Add(Webdata.sto_birim2_ad);
                            if (Webdata.sto_birim3_ad != "3. Birim")
                            {
                                cmBirim.Properties.Items.Add(Webdata.sto_birim3_ad);
                                if (Webdata.sto_birim4_ad != "4. Birim")
                                {
                                    cmBirim.Properties.Items.Add(Webdata.sto_birim4_ad);
                                }
                            }
                        }
                        // The first unit is selected, so BirimPoint, which is SelectedIndex + 1,
                        // is written as 1 for package lines.
                        cmBirim.SelectedIndex = 0;
                        // The package's own quantity is used in place of anything typed by the
                        // user.
                        clcMiktar.Value = item.pak_miktar;
                        Loading.Show(o, this);
                        // Party, lot and location come from whatever the fields currently hold.
                        // Barkod comes from lblbarkod, which this path does not set, so it carries
                        // the value from the last clear or scan.
                        mdl_142_Sayim.Evrak Evrak = new mdl_142_Sayim.Evrak
                        {
                            Stokkodu = TxtStok.Text,
                            Parti = TxtParti.Text,
                            Lot = Tools.Tamsayi(TxtLot.Value),
                            SayimTarihi = dtsayimTarihi.DateTime.Date,
                            Depono = Tools.Tamsayi(Depo.Kod),
                            Lokasyon = Tools.getstring(TxtLokasyon.Text),
                            Miktar = Tools.getdeci(clcMiktar.Value),
                            BirimPoint = Tools.Tamsayi(cmBirim.SelectedIndex + 1),
                            EvrakNo = Tools.Tamsayi(spnevraksira.Value),
                            Barkod = lblbarkod.Text,
                            Evraktip = Tools.Tamsayi(prm.sonuc),
                            EvrakSeri = prmEvrakNoSeri.sonuc.ToString(),
                        };
                        // Ekle receives the current list, which is still null on the very first
                        // line. On success, its result string is converted to the guid stored in
                        // EvrakGuid, which btnSatirSil_Click later passes to Sil.
                        dt2 = mdl.Ekle(Evrak, data);
                        if (!dt2.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                        mdl_142_Sayim.EvrakList Grid = new mdl_142_Sayim.EvrakList
                        {
                            Stokkodu = Evrak.Stokkodu,
                            Lokasyon = Evrak.Lokasyon,
                            Barkod = Evrak.Barkod,
                            BirimPoint = Evrak.BirimPoint,
                            Depono = Evrak.Depono,
                            EvrakGuid = Tools.getguid(dt2.Sonuc),
                            EvrakNo = Evrak.EvrakNo,
                            Lot = Evrak.Lot,
                            Miktar = Evrak.Miktar,
                            Parti = Evrak.Parti,
                            SayimTarihi = Evrak.SayimTarihi
                        };
                        // The list is created only after the first successful write, so a failed
                        // first write leaves data null.
                        if (data == null)
                        {
                            data = new List<mdl_142_Sayim.EvrakList>();
                        }
                        data.Add(Grid);
                        // Reassigning the same list and calling RefreshDataSource makes the grid
                        // show the appended row. The counter label is then updated from the list
                        // length.
                        gridControl1.DataSource = data;
                        gridControl1.RefreshDataSource();
                        lblsatirsayisi.Text = data.Count.ToString();
                        Loading.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the scanned or typed text on Enter, in one of three ways. If a barcode
        /// definition is found, its link type decides: type 1 adds a package, type 101 adds a
        /// pallet, and any other type fills the fields for one barcode. If no definition is found,
        /// the text is read as a stock code. Depending on chcEkle and the pallet row count, the
        /// line is then added at once or focus moves to the quantity box. Every failure shows a
        /// message and returns, leaving the fields as far as they were filled.
        /// </summary>
        private void TxtStok_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!string.IsNullOrEmpty(TxtStok.Text))
                    {
                        DefaultReturn dt = new DefaultReturn();
                        // A failed barcode read is not treated as an error here. It sends control
                        // to the final else branch, which tries the text as a stock code.
                        dt = mdlbarkod.ReadData2(o, TxtStok.Text);
                        if (dt.Basarili)
                        {
                            var dataa = JsonConvert.DeserializeObject<BARKOD_TANIMLARI>(dt.Sonuc);
                            // This check runs for every barcode found, before its link type is
                            // looked at. Failure stops all three barcode paths.
                            dt = mdlbarkod.PaletBarkodKontrol(o, TxtStok.Text);
                            if (!dt.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            // Parti, lot and serial fields are hidden for package barcodes. After
                            // PaketEkle, the fields are cleared. Lines it already wrote stay even
                            // if a later definition failed.
                            if (dataa.bar_baglantitipi == 1)
                            {
                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                PaketEkle(dataa.bar_stokkodu);
                                btnTemizle_Click(null, null);
                                return;
                            }
                            else if (dataa.bar_baglantitipi == 101)
                            {

                                // Only the success of this read is used. Its result is not
                                // deserialised on this path.
                                dt = mdlstok.PaletBarkoduReadData(o, TxtStok.Text);
                                if (!dt.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                else
                                {
                                    // Rejects a pallet whose barcode already appears on a line in
                                    // this session. The comparison uses the text exactly as
                                    // scanned against the stored PaletBarkodu values, which
                                    // btnEkle_Click stores upper-cased and trimmed.
                                    if (data != null)
                                    {
                                        if (data.Any(x => x.PaletBarkodu == TxtStok.Text))
                                        {
                                            Loading.Close();
                                            Enabled = false;
                                            tl.MesajGoster(Text, "Palet Barkodu Daha Önce Okutulmuş", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Enabled = true;
                                            return;
                                        }
                                    }
                                    // The mix flag is reset first and set again inside the row
                                    // loop only when the pallet has more than one row.
                                    chcMixPalet.Checked = false;
                                    // Each row of the returned table is one stock line on the
                                    // pallet. It supplies stock code, name, party, lot, quantity,
                                    // barcode, serial, expiry date, original quantity and unit,
                                    // and the unit number.
                                    dt = mdlstok.PaletDetay(o, TxtStok.Text, 0);
                                    if (!dt.Basarili)
                                    {
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    else
                                    {
                                        var tableData = JsonConvert.DeserializeObject<DataTable>(dt.Sonuc);
                                        if (tableData.Rows.Count > 0)
                                        {
                                            // The pallet location comes from the first row only.
                                            // When that is empty, the location already typed is
                                            // used for all rows.
                                            string paletLokasyon = Tools.getstring(tableData.Rows[0]["Lokasyon"]);
                                            if (paletLokasyon == "")
                                            {
                                                paletLokasyon = TxtLokasyon.Text;
                                            }
                                            // The pallet barcode and location are kept in locals.
                                            // TxtStok.Text is overwritten with each row's stock
                                            // code, and each auto-add clears both fields through
                                            // btnTemizle_Click, so they are written back on every
                                            // pass.
                                            string paletBarkodu = TxtStok.Text;
                                            lblPaletDetay.Text = tableData.Rows.Count.ToString();
                                            foreach (DataRow item in tableData.Rows)
                                            {
                                                // This is set inside the loop because each
                                                // btnEkle_Click ends in btnTemizle_Click, which
                                                // unchecks the box. Example: with three rows, it is
                                                // re-checked before each of the three adds, so every
                                                // line is written with MixPalet true.
                                                if (tableData.Rows.Count > 1)
                                                {
                                                    chcMixPalet.Checked = true;
                                                }
                                                TxtStok.Text = Tools.getstring(item["Stokkodu"]);
                                                TxtStokAdi.Text = Tools.getstring(item["StokAdı"]);
                                                TxtParti.Text = Tools.getstring(item["PartiKodu"]);
                                                TxtLot.Text = Tools.getstring(item["Lot"]);
                                                clcMiktar.Value = Tools.getdeci(item["Miktar"]);
                                                // A row with zero or negative quantity is skipped
                                                // after stock, name, party, lot and quantity have
                                                // already been written into the fields. It is never
                                                // added, and the next row overwrites those fields.
                                                if (Tools.getdeci(item["Miktar"]) <= 0)
                                                {
                                                    continue;
                                                }
                                                lblbarkod.Text = Tools.getstring(item["Barkodu"]);
                                                txtSeriNo.Text = Tools.getstring(item["SeriNo"]);
                                                dtsonKullanimTarihi.DateTime = Tools.getdate(item["SonKullanimTarihi"]);
                                                lblOrjinalMiktar.Text = Tools.getstring(item["MiktarOrjinal"]);
                                                lblOrjinalBirim.Text = Tools.getstring(item["BirimOrjinal"]);
                                                lblPaletbarkodu.Text = paletBarkodu;
                                                TxtLokasyon.Text = paletLokasyon;
                                                // The fields taken from the pallet are locked
                                                // against editing. Of these, btnTemizle_Click later
                                                // unlocks only TxtStok.
                                                clcMiktar.ReadOnly = true;
                                                cmBirim.ReadOnly = true;
                                                dtsonKullanimTarihi.ReadOnly = true;
                                                TxtParti.ReadOnly = true;
                                                TxtLot.ReadOnly = true;
                                                txtSeriNo.ReadOnly = true;
                                                TxtStokAdi.ReadOnly = true;
                                                TxtStok.ReadOnly = true;
                                                dt = mdlstok.ReadData(o, TxtStok.Text);
                                                if (!dt.Basarili)
                                                {
                                                    Loading.Close();
                                                    Enabled = false;
                                                    tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    Enabled = true;
                                                    return;
                                                }
                                                else
                                                {
                                                    var Webdata = JsonConvert.DeserializeObject<STOKLAR>(dt.Sonuc);
                                                    // The selection is cleared before the unit list is
                                                    // rebuilt, so a previous row's index cannot stay
                                                    // selected against the new stock's list.
                                                    cmBirim.SelectedIndex = -1;
                                                    cmBirim.Properties.Items.Clear();
                                                    cmBirim.Properties.Items.Add(Webdata.sto_birim1_ad);
                                                    if (Webdata.sto_birim2_ad != "2. Birim")
                                                    {
                                                        cmBirim.Properties.Items.Add(Webdata.sto_birim2_ad);
                                                        if (Webdata.sto_birim3_ad != "3. Birim")
                                                        {
                                                            cmBirim.Properties.Items.Add(Webdata.sto_birim3_ad);
                                                            if (Webdata.sto_birim4_ad != "4. Birim")
                                                            {
                                                                cmBirim.Properties.Items.Add(Webdata.sto_birim4_ad);
                                                            }
                                                        }
                                                    }
                                                }
                                                // The row's unit number 1 to 4 selects list entries
                                                // 0 to 3. Any other value leaves the selection at
                                                // -1. A number higher than the count of units added
                                                // raises an error, which the outer catch reports.
                                                switch (Tools.Tamsayi(item["BirimNo"]))
                                                {
                                                    case 1: cmBirim.SelectedIndex = 0; break;
                                                    case 2: cmBirim.SelectedIndex = 1; break;
                                                    case 3: cmBirim.SelectedIndex = 2; break;
                                                    case 4: cmBirim.SelectedIndex = 3; break;
                                                }
                                                // A pallet with more than one row is always added
                                                // line by line, whatever the checkbox says. A
                                                // single-row pallet is added only when auto-add is
                                                // checked; otherwise focus moves to the quantity
                                                // box.
                                                if (chcEkle.Checked || tableData.Rows.Count > 1)
                                                {
                                                    btnEkle_Click(null, null);
                                                    TxtStok.Focus();
                                                }
                                                else
                                                {
                                                    clcMiktar.Focus();
                                                }
                                            }
                                        }
                                    }
                                }
                                return;
                            }
                            else
                            {
                                // For any other link type, the scanned text is kept as the line's
                                // barcode, and the stock named by the barcode definition is read.
                                lblbarkod.Text = TxtStok.Text;
                                dt = mdlstok.ReadData(o, dataa.bar_stokkodu);
                                if (!dt.Basarili)
                                {
                                    Loading.Close();
                                    Enabled = false;
                                    tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Enabled = true;
                                    return;
                                }
                                else
                                {
                                    var Webdatas = JsonConvert.DeserializeObject<STOKLAR>(dt.Sonuc);
                                    // Colour and size fields are shown only for stock tracked by
                                    // colour or size. The barcode's colour and size pointers go
                                    // into the editors' Tag, where btnEkle_Click reads them back
                                    // as renkpointer and bedenpointer.
                                    if (Webdatas.sto_renkDetayli || Webdatas.sto_bedenli_takip)
                                    {
                                        lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        txtRenk.Tag = dataa.bar_renkpntr;
                                        txtBeden.Tag = dataa.bar_bedenpntr;
                                        txtRenk.Text = mdlstok.StokRenk(o, Webdatas.sto_renk_kodu, (int)dataa.bar_renkpntr);
                                        txtBeden.Text = mdlstok.StokBeden(o, Webdatas.sto_beden_kodu, (int)dataa.bar_bedenpntr);
                                    }
                                    else
                                    {
                                        lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                    cmBirim.Properties.Items.Clear();
                                    cmBirim.Properties.Items.Add(Webdatas.sto_birim1_ad);
                                    if (Webdatas.sto_birim2_ad != "2. Birim")
                                    {
                                        cmBirim.Properties.Items.Add(Webdatas.sto_birim2_ad);
                                        if (Webdatas.sto_birim3_ad != "3. Birim")
                                        {
                                            cmBirim.Properties.Items.Add(Webdatas.sto_birim3_ad);
                                            if (Webdatas.sto_birim4_ad != "4. Birim")
                                            {
                                                cmBirim.Properties.Items.Add(Webdatas.sto_birim4_ad);
                                            }
                                        }
                                    }
                                    // The barcode's unit pointer 1 to 4 selects list entries 0 to
                                    // 3. Any other value leaves the selection unchanged. This is
                                    // why btnEkle_Click checks that a unit is present.
                                    switch (dataa.bar_birimpntr)
                                    {
                                        case 1: cmBirim.SelectedIndex = 0; break;
                                        case 2: cmBirim.SelectedIndex = 1; break;
                                        case 3: cmBirim.SelectedIndex = 2; break;
                                        case 4: cmBirim.SelectedIndex = 3; break;
                                    }

                                    // Only the barkod, partilot and seri link types fill the stock
                                    // fields. For koli, etiket, envanter, Cari and any other
                                    // value, the stock code box keeps the scanned barcode text and
                                    // the name is not set.
                                    switch ((Bar_BaglantiTipi)dataa.bar_baglantitipi)
                                    {
                                        case Bar_BaglantiTipi.barkod:
                                            TxtStok.Text = Webdatas.sto_kod;
                                            TxtStokAdi.Text = Webdatas.sto_isim;
                                            if (chcEkle.Checked)
                                            {
                                                clcMiktar.Value = 1;
                                            }
                                            // Tracking types 1 and 2 show party and lot and leave
                                            // the serial field as it was. Type 3 shows the serial
                                            // field and leaves party and lot as they were. Any
                                            // other type hides all three.
                                            if (Webdatas.sto_detay_takip == 1 || Webdatas.sto_detay_takip == 2)
                                            {
                                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            }
                                            else if (Webdatas.sto_detay_takip == 3)
                                            {
                                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            }
                                            else
                                            {
                                                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                lytSerino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                            }
                                            break;
                                        case Bar_BaglantiTipi.koli:
                                            break;
                                        case Bar_BaglantiTipi.partilot:
                                        case Bar_BaglantiTipi.seri:
                                            // Party and lot come from the barcode definition, and
                                            // the quantity is proposed from the stock held in the
                                            // depot for that stock, party and lot.
                                            TxtStok.Text = dataa.bar_stokkodu;
                                            TxtStokAdi.Text = Webdatas.sto_isim;
                                            lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            TxtParti.Text = dataa.bar_partikodu;
                                            TxtLot.Text = dataa.bar_lotno.ToString();
                                            // The depot quantity is applied only when the barcode
                                            // carries a party code. Example: with an empty party,
                                            // the quantity box keeps its previous value even
                                            // though the lookup still ran.
                                            decimal PartiliMiktar = mdlpartilot.DepodakiPartiliMiktar(o, TxtStok.Text, TxtParti.Text, Tools.Tamsayi(TxtLot.Text), Tools.Tamsayi(Depo.Kod));
                                            if (TxtParti.Text.Length > 0)
                                            {
                                                clcMiktar.Value = Tools.getdeci(PartiliMiktar);
                                            }
                                            break;
                                        case Bar_BaglantiTipi.etiket:
                                            break;
                                        case Bar_BaglantiTipi.envanter:
                                            break;
                                        case Bar_BaglantiTipi.Cari:
                                            break;
                                        default:
                                            break;
                                    }
                                    // With auto-add, the line is written at once. Focus then
                                    // returns to the location box when location tracking is on,
                                    // otherwise to the stock box. Without auto-add, the user
                                    // confirms the quantity first.
                                    if (chcEkle.Checked)
                                    {
                                        btnEkle_Click(null, null);
                                        if (LokasyonTakibi)
                                        {
                                            TxtLokasyon.Focus();
                                        }
                                        else
                                        {
                                            TxtStok.Focus();
                                        }
                                    }
                                    else
                                    {
                                        clcMiktar.Focus();
                                    }
                                }
                                return;
                            }
                        }
                        else
                        {
                            // No barcode definition was found, so the typed text itself is read as
                            // a stock code. A failure here shows the model's message.
                            var dte = new DefaultReturn();
                            dte = mdlstok.ReadData(o, TxtStok.Text);
                            if (!dte.Basarili)
                            {
                                Loading.Close();
                                Enabled = false;
                                tl.MesajGoster(Text, dte.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            else
                            {
                                STOKLAR stok = JsonConvert.DeserializeObject<STOKLAR>(dte.Sonuc);
                                TxtStokAdi.Text = stok.sto_isim;
                                if (stok.sto_renkDetayli || stok.sto_bedenli_takip)
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                                }
                                // Tracking types 1 and 2 show party and lot. Every other type
                                // hides them. The serial field's visibility is not changed on this
                                // path.
                                if (stok.sto_detay_takip == 1 || stok.sto_detay_takip == 2)
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                }
                                else
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                                cmBirim.Properties.Items.Clear();
                                cmBirim.Properties.Items.Add(stok.sto_birim1_ad);
                                if (stok.sto_birim2_ad != "2. Birim")
                                {
                                    cmBirim.Properties.Items.Add(stok.sto_birim2_ad);
                                    if (stok.sto_birim3_ad != "3. Birim")
                                    {
                                        cmBirim.Properties.Items.Add(stok.sto_birim3_ad);
                                        if (stok.sto_birim4_ad != "4. Birim")
                                        {
                                            cmBirim.Properties.Items.Add(stok.sto_birim4_ad);
                                        }
                                    }
                                }

                                // The first unit is always selected for a plain stock code, so
                                // BirimPoint becomes 1 unless the user changes it.
                                cmBirim.SelectedIndex = 0;
                                if (stok.sto_detay_takip == 0)
                                {
                                    lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                                // With auto-add on, a plain stock code is counted as quantity 1
                                // and written at once. Focus goes back to the stock box whatever
                                // the location setting is.
                                if (chcEkle.Checked)
                                {
                                    clcMiktar.Value = 1;
                                    btnEkle_Click(null, null);
                                    TxtStok.Focus();
                                }
                                else
                                {
                                    clcMiktar.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Searches stock by name from the current name text. The picker's second column fills the
        /// name and its first column the code. The simulated Enter then resolves that code through
        /// TxtStok_KeyDown.
        /// </summary>
        private void TxtStokAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(o, this);
                DefaultReturn dt2 = new DefaultReturn();
                dt2 = mdlstok.StokIsmiArama(o, Tools.Tamsayi(Tag), TxtStokAdi.Text, 0);
                if (!dt2.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    var data = JsonConvert.DeserializeObject<DataTable>(dt2.Sonuc);
                    F10 f10 = new F10(data, this.Size, this.Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtStokAdi.Text = Tools.getstring(f10.GetValue(1));
                        TxtStok.Text = Tools.getstring(f10.GetValue(0));
                        TxtStok_KeyDown(null, new KeyEventArgs(Keys.Return));
                    }
                    f10.Dispose();
                    return;
                }
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Lists the parties of the current stock code, filtered by the current party text. The
        /// chosen row's first and second columns fill party and lot. No lookup or add follows.
        /// </summary>
        private void TxtParti_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(o, this);
                DefaultReturn dt2 = new DefaultReturn();
                dt2 = mdlpartilot.PartiKoduArama(o, Tools.Tamsayi(Tag), TxtStok.Text, TxtParti.Text);
                if (!dt2.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                else
                {
                    var data = JsonConvert.DeserializeObject<DataTable>(dt2.Sonuc);
                    F10 f10 = new F10(data, this.Size, this.Location);
                    Loading.Close();
                    f10.ShowDialog();
                    if (f10.selected == true)
                    {
                        TxtParti.Text = Tools.getstring(f10.GetValue(0));
                        TxtLot.Text = Tools.getstring(f10.GetValue(1));
                    }
                    f10.Dispose();
                    return;
                }
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        private void TxtParti_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Validates the entry in a fixed order: stock, unit, quantity above zero, then quantity
        /// text length. It stops at the first failure and focuses that field. It then writes the
        /// line through Ekle, appends the returned guid and fields to data, refreshes the grid and
        /// counter, and clears the fields. The scan paths call it with null arguments, which it
        /// never reads.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a null EditValue is rejected here. The content of the code itself is left
                // to Ekle to judge.
                if (TxtStok.EditValue == null)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "StokKodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtStok.Focus();
                    return;
                }
                if (cmBirim.EditValue == null)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    cmBirim.Focus();
                    return;
                }
                // Zero and negative quantities are both refused. Example: 0 or -2 both stop here
                // with the quantity box focused.
                if (clcMiktar.Value <= 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                // The check counts characters of the quantity's string form, including the decimal
                // separator. Example: 1234.5 gives six characters, so with a parameter of 5 the
                // line is refused even though the value is positive.
                if (Tools.Tamsayi(clcMiktar.Value.ToString().Length) > Tools.Tamsayi(prmSayimKarakterSayisi.sonuc))
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Miktar Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    clcMiktar.Focus();
                    return;
                }
                Loading.Show(o, this);
                DefaultReturn dt2 = new DefaultReturn();
                // The line takes every entry field as it is now. For non-pallet lines,
                // PaletBarkodu is an empty string because the label was cleared, and SonKullanim
                // comes from the expiry editor, which btnTemizle_Click resets to today.
                mdl_142_Sayim.Evrak Evrak = new mdl_142_Sayim.Evrak
                {
                    Stokkodu = TxtStok.Text,
                    Parti = TxtParti.Text,
                    Lot = Tools.Tamsayi(TxtLot.Value),
                    renk = txtRenk.Text,
                    beden = txtBeden.Text,
                    renkpointer = Tools.Tamsayi(txtRenk.Tag),
                    bedenpointer = Tools.Tamsayi(txtBeden.Tag),
                    SeriNo = Tools.getstring(txtSeriNo.Text),
                    SayimTarihi = dtsayimTarihi.DateTime.Date,
                    Depono = Tools.Tamsayi(Depo.Kod),
                    Lokasyon = Tools.getstring(TxtLokasyon.Text),
                    Miktar = Tools.getdeci(clcMiktar.Value),
                    BirimPoint = Tools.Tamsayi(cmBirim.SelectedIndex + 1),
                    EvrakNo = Tools.Tamsayi(spnevraksira.Value),
                    Barkod = lblbarkod.Text,
                    Evraktip = Tools.Tamsayi(Tools.Tamsayi(prm.sonuc)),
                    EvrakSeri = prmEvrakNoSeri.sonuc.ToString(),
                    SonKullanim = Tools.getdate(dtsonKullanimTarihi.DateTime.Date),
                    PaletBarkodu = lblPaletbarkodu.Text.ToString().ToUpper().Trim(),
                    MixPalet = Tools.getbool(chcMixPalet.Checked)
                };
                // The list is created before Ekle so the model always receives a non-null list in
                // this path.
                if (data == null)
                {
                    data = new List<mdl_142_Sayim.EvrakList>();
                }
                dt2 = mdl.Ekle(Evrak, data);
                if (!dt2.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dt2.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The grid row copies the written fields and the guid returned by Ekle. The guid
                // is what lets btnSatirSil_Click delete this exact line later.
                mdl_142_Sayim.EvrakList Grid = new mdl_142_Sayim.EvrakList
                {
                    Stokkodu = Evrak.Stokkodu,
                    Lokasyon = Evrak.Lokasyon,
                    Barkod = Evrak.Barkod,
                    BirimPoint = Evrak.BirimPoint,
                    Depono = Evrak.Depono,
                    EvrakGuid = Tools.getguid(dt2.Sonuc),
                    EvrakNo = Evrak.EvrakNo,
                    Lot = Evrak.Lot,
                    Miktar = Evrak.Miktar,
                    Parti = Evrak.Parti,
                    SayimTarihi = Evrak.SayimTarihi,
                    Renk = Evrak.renk,
                    Beden = Evrak.beden,
                    SeriNo = Evrak.SeriNo,
                    SonKullanim = Evrak.SonKullanim,
                    PaletBarkodu = Evrak.PaletBarkodu.ToUpper().Trim()
                };
                data.Add(Grid);

                gridControl1.DataSource = data;
                gridControl1.RefreshDataSource();
                lblsatirsayisi.Text = data.Count.ToString();
                Loading.Close();
                // Clearing runs only after a successful write. After a failed write, the fields
                // keep their values so the user can correct and retry.
                btnTemizle_Click(null, null);
            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Resets the entry fields for the next scan. The stock, location, party, lot, quantity,
        /// unit list, barcode labels, colour and size, expiry date and mix flag are all cleared.
        /// The count date, depot, document number and auto-add box are left as they are. Of the
        /// read-only flags set by the pallet path, only TxtStok's is cleared here.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            lblPaletbarkodu.Text = string.Empty;
            TxtLokasyon.Text = string.Empty;
            TxtStok.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            TxtParti.Text = string.Empty;
            TxtLot.Text = string.Empty;
            clcMiktar.Text = string.Empty;
            cmBirim.Properties.Items.Clear();
            cmBirim.SelectedText = string.Empty;
            lblbarkod.Text = string.Empty;
            TxtStok.ReadOnly = false;
            // Focus follows the default depot's location-tracking flag, so scanning starts at the
            // location when locations are tracked.
            if (LokasyonTakibi)
            {
                TxtLokasyon.Focus();
            }
            else
            {
                TxtStok.Focus();
            }
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            // The pointer Tags are reset to empty strings. btnEkle_Click reads them back through
            // Tools.Tamsayi for the next line's colour and size pointers.
            txtRenk.Tag = string.Empty;
            txtBeden.Tag = string.Empty;
            dtsonKullanimTarihi.DateTime = DateTime.Now.Date;
            chcMixPalet.Checked = false;
        }
        /// <summary>
        /// Runs on every key press in the depot picker. It asks for a document number from the
        /// current date and depot code only, with no document type or series set on the request,
        /// and replaces spnevraksira on success.
        /// </summary>
        private void Depo_KeyDown(object sender, KeyEventArgs e)
        {
            var Evrak = new mdl_142_Sayim.Evrak
            {
                SayimTarihi = dtsayimTarihi.DateTime.Date,
                Depono = Tools.Tamsayi(Depo.Kod)
            };
            DefaultReturn dt = new DefaultReturn();
            dt = mdl.EvrakNo(Evrak);
            if (dt.Basarili)
            {
                spnevraksira.Value = Tools.getdeci(dt.Sonuc);
            }
        }
        /// <summary>
        /// Runs on every key press in the date editor. Like the depot handler, it sends only date
        /// and depot and updates the document number when the request succeeds.
        /// </summary>
        private void dtsayimTarihi_KeyDown(object sender, KeyEventArgs e)
        {
            var Evrak = new mdl_142_Sayim.Evrak
            {
                SayimTarihi = dtsayimTarihi.DateTime.Date,
                Depono = Tools.Tamsayi(Depo.Kod)
            };
            DefaultReturn dt = new DefaultReturn();
            dt = mdl.EvrakNo(Evrak);
            if (dt.Basarili)
            {
                spnevraksira.Value = Tools.getdeci(dt.Sonuc);
            }
        }
        /// <summary>
        /// Deletes the focused grid line through the model. A line that carries a pallet barcode
        /// takes every line of that pallet with it, because all of them are deleted one by one. Any
        /// other line is deleted alone. Both paths finish by refreshing the grid and counter and
        /// clearing the entry fields.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row has focus, for example on an empty grid, so
                // nothing is deleted.
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                mdl_142_Sayim.EvrakList EvrakBilgi = (mdl_142_Sayim.EvrakList)gridView1.GetFocusedRow();
                var PaletBarkodu = EvrakBilgi.PaletBarkodu;
                // The pallet barcode is compared exactly as stored, which is upper-cased and
                // trimmed when the line was added.
                if (!string.IsNullOrEmpty(PaletBarkodu))
                {
                    // Removing an item from data during a foreach over it would invalidate the
                    // enumerator. Each pass therefore deletes one matching line, removes it, and
                    // breaks, and the while loop restarts the query. Example: a pallet with three
                    // lines gives three Sil calls and three passes.
                    while (data.Any(x => x.PaletBarkodu == PaletBarkodu))
                    {
                        foreach (var item in data.Where(x => x.PaletBarkodu == PaletBarkodu))
                        {

                            DefaultReturn dt = new DefaultReturn();
                            dt = mdl.Sil(item.EvrakGuid);
                            // A failed delete stops the loop. Lines of the pallet already deleted
                            // have left data and the grid, while the rest stay listed.
                            if (!dt.Basarili)
                            {
                                Enabled = false;
                                tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            data.Remove(item);
                            gridControl1.RefreshDataSource();
                            break;
                        }
                    }
                    gridControl1.RefreshDataSource();
                    lblsatirsayisi.Text = data.Count.ToString();
                    Loading.Close();
                    btnTemizle_Click(null, null);
                }
                else
                {
                    // A single line is deleted by its guid. On failure, the row stays in the grid
                    // and in data.
                    Loading.Show(o, this);
                    DefaultReturn dt = new DefaultReturn();
                    dt = mdl.Sil(EvrakBilgi.EvrakGuid);
                    if (!dt.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    // The grid row is removed only when the line has a real guid. The counter then
                    // shows data.Count after the view's delete.
                    if (EvrakBilgi.EvrakGuid != Guid.Empty)
                    {
                        gridView1.DeleteRow(gridView1.FocusedRowHandle);
                    }
                    gridControl1.RefreshDataSource();
                    lblsatirsayisi.Text = data.Count.ToString();
                    Loading.Close();
                    btnTemizle_Click(null, null);
                }

            }
            catch (Exception er)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
                return;
            }
        }
        /// <summary>
        /// Enter in the quantity box runs the same validation and add as the Ekle button.
        /// </summary>
        private void clcMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEkle_Click(null, null);
            }
        }
    }
}
