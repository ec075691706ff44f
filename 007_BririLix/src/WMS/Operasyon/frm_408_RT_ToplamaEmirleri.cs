/*
 * Drives a picking screen for one warehouse: the warehouse code comes from a stored parameter,
 * orders and their lines come from the picking model as JSON, and the lines are presented one at a
 * time for scanning. siradakimusteri resumes an order already in progress or, failing that,
 * fetches the next order header and then its lines, filling the header fields from the first line.
 * siradakistok walks the open lines in ToplamaNo order, shows the next one that still has a
 * remaining quantity and is not skipped, and looks up its source location and the stock held
 * there. When no such line is left it offers to retry skipped lines, can mark the order as
 * collected through the model, and then loads the next order. dstoplama is the shared state: it
 * backs the picking grid, and its rows carry the skip flags these methods set and clear.
 * SetParameters must run before loading, because both loaders pass Depo to the model.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Dialogs.Core.View;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using WelmeVia;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Operasyon;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using static ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Operasyon
{
    public partial class frm_408_RT_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Order, line, location and completion calls in this form go through this model, built on
        /// the current session.
        /// </summary>
        mdl_408_RT_ToplamaEmirleri mdl;
        ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri mdl390;
        mdl_375 mdl375;
        /// <summary>
        /// Lines of the current order, bound to gridControlToplama; each row's atlandi flag records
        /// a line skipped in this pass. In the resume path this is the same list as _dstoplama, and
        /// in the new-order path it is a new list holding the same row objects.
        /// </summary>
        List<mdl_408_RT_ToplamaEmirleri.SrcToplama> dstoplama;
        /// <summary>
        /// Receives the deserialized JSON so it can be checked for null and emptiness before being
        /// assigned to dstoplama.
        /// </summary>
        List<mdl_408_RT_ToplamaEmirleri.SrcToplama> _dstoplama;
        /// <summary>
        /// Bound to gridControlEvrak and emptied by Temizle.
        /// </summary>
        List<mdl_408_RT_ToplamaEmirleri.SrcEvrak> dsevrak;

        mdlprintfunctions _mdlprint;

        DEPOLAR_MDL mdldepo;
        MDL_LOKASYON mdllokasyon;
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        BARKOD_TANIMLARI_MDL mdlbarkod;

        LayoutControl layoutControl1;
        LayoutControlGroup Root;
        XtraTabControl xtraTabControl1;
        XtraTabPage pageGiris;
        XtraTabPage pageStok;
        XtraTabPage pagetoplamaemri;
        LayoutControlItem layoutControlItem1;
        LayoutControl layoutControl2;
        LayoutControlGroup layoutControlGroup1;
        LayoutControl layoutControl3;
        LayoutControlGroup layoutControlGroup2;
        LayoutControl layoutControl4;
        LayoutControlGroup layoutControlGroup3;
        GridControl gridControlToplama;
        GridView gridViewToplama;
        LayoutControlItem layoutControlItem2;
        SimpleButton btnSiparisAtla;
        SimpleButton btnToplamaBasla;
        TextEdit txtAciklama;
        LabelControl labelControl2;
        LabelControl labelControl1;
        TextEdit txtTakipNo;
        LayoutControlItem layoutControlItem3;
        EmptySpaceItem emptySpaceItem1;
        LayoutControlItem layoutControlItem4;
        LayoutControlItem layoutControlItem7;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem layoutControlItem10;
        LayoutControlItem layoutControlItem11;
        TextEdit txtStokAdi;
        SimpleButton btnTemizle;
        SimpleButton btnEkle;
        CalcEdit clcMiktar;
        TextEdit TxtBarkod;
        ButtonEdit TxtLokasyon;
        CalcEdit clcToplanacakMiktar;
        TextEdit txtStok;
        TextEdit txtKaynakLokasyon;
        LayoutControlItem layoutControlItem14;
        LayoutControlItem layoutControlItem15;
        LayoutControlItem layoutControlItem16;
        LayoutControlItem layoutControlItem17;
        LayoutControlItem layoutControlItem18;
        LayoutControlItem layoutControlItem19;
        LayoutControlItem layoutControlItem20;
        LayoutControlItem layoutControlItem22;
        LayoutControlItem layoutControlItem23;
        SimpleButton btnUrunKontrol;
        TextEdit TxtToplamaAlani;
        LayoutControlItem layoutControlItem24;
        LayoutControlItem layoutControlItem25;
        LabelControl lbldepo;
        LayoutControlItem layoutControlItem26;
        XtraTabPage pageevrak;
        LayoutControl layoutControl5;
        LayoutControlGroup layoutControlGroup4;
        GridControl gridControlEvrak;
        GridView gridViewEvrak;
        LayoutControlItem layoutControlItem6;
        ButtonEdit TxtSeri;
        LayoutControlItem layoutControlItem5;
        LabelControl lblbirim;
        LayoutControlItem layoutControlItem13;
        SimpleButton btnStokAtla;
        LayoutControlItem layoutControlItem21;
        TextEdit txtbirim;
        LayoutControlItem layoutControlItem30;
        TextEdit txtDumpEtiket;
        TextEdit TxtKaynakPalet;
        LayoutControlItem lytKaynakPalet;
        LayoutControlItem lytDump;
        EmptySpaceItem emptySpaceItem2;
        LabelControl lblToplanacak;
        LayoutControlItem layoutControlItem9;
        LabelControl lblKalanHavuz;
        LayoutControlItem layoutControlItem27;
        LabelControl lblBolge;
        LayoutControlItem layoutControlItem28;
        LabelControl lblToplamaTipi;
        LayoutControlItem layoutControlItem29;
        SimpleButton btnFarklıLokasyon;
        LayoutControlItem layoutControlItem12;
        System.ComponentModel.IContainer components = null;

        public frm_408_RT_ToplamaEmirleri()
        {
            InitializeComponent();
            mdl = new mdl_408_RT_ToplamaEmirleri(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl375 = new mdl_375(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdl390 = new ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri(Utilities.Oturum.o, Utilities.Oturum.o.session);
            dstoplama = new List<mdl_408_RT_ToplamaEmirleri.SrcToplama>();
            _dstoplama = new List<mdl_408_RT_ToplamaEmirleri.SrcToplama>();
            dsevrak = new List<mdl_408_RT_ToplamaEmirleri.SrcEvrak>();
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Binding the still-empty lists here lets PopulateColumns build the grid columns from
            // the row type before any order is loaded; BestFitColumns then sizes them.
            gridControlToplama.DataSource = dstoplama;
            gridViewToplama.PopulateColumns();
            gridViewToplama.BestFitColumns();
            gridControlEvrak.DataSource = dsevrak;
            gridViewEvrak.PopulateColumns();
            gridViewEvrak.BestFitColumns();


        }
        /// <summary>
        /// Escape asks for confirmation with No as the default button. No returns false without
        /// passing the key to the base handler, so the form stays open; Yes closes the form and
        /// reports the key as handled. Every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.No)
                    return false;
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        string printname = "";
        int _menuNo = 375;
        /// <summary>
        /// Warehouse code sent to the model when loading orders and lines; it stays 0 until
        /// SetParameters reads a non-zero value.
        /// </summary>
        int Depo = 0;
        /// <summary>
        /// Reads the RT_DepoKodu parameter for the menu number held in Tag and the current user id.
        /// A zero result shows a message and leaves Depo at 0. Exceptions thrown inside the try are
        /// caught and ignored, so if the conversion throws, Depo keeps its previous value.
        /// </summary>
        public void SetParameters()
        {
            var x = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.RT_DepoKodu);
            try
            {
                Depo = Tools.Tamsayi(x.sonuc);
                if (Depo == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Depo Tanımsız");
                    return;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Resets the header and line fields and detaches both grids before emptying their lists,
        /// so the grids never show a list being cleared; siradakimusteri rebinds the picking grid
        /// after a successful load.
        /// </summary>
        public void Temizle()
        {

            txtTakipNo.Text = string.Empty;
            txtAciklama.Text = string.Empty;
            txtAciklama.Tag = string.Empty;
            TxtSeri.Text = string.Empty;
            txtKaynakLokasyon.Text = string.Empty;
            txtStok.Text = string.Empty;
            txtStokAdi.Text = string.Empty;

            clcToplanacakMiktar.Text = string.Empty;
            TxtToplamaAlani.Text = string.Empty;
            TxtLokasyon.Text = string.Empty;
            TxtBarkod.Text = string.Empty;
            clcMiktar.Text = string.Empty;
            gridControlToplama.DataSource = null;
            dstoplama.Clear();
            dsevrak.Clear();
            gridControlEvrak.DataSource = null;
        }


        /// <summary>
        /// Tries SiradakiSiparisDevamEt first, which returns the lines of an order already begun;
        /// an empty result means nothing to resume and falls back to SiradakiSiparis followed by
        /// SiradakiSiparisDetay. Any unsuccessful result closes the loading panel, shows Sonuc as a
        /// warning and returns with the screen cleared.
        /// </summary>
        private void siradakimusteri()
        {


            Loading.Show(Utilities.Oturum.o, this);
            Loading.Description("Lütfen Bekleyiniz.");

            // Clearing before the call means a failed load leaves an empty screen instead of the
            // previous order.
            Temizle();
            DefaultReturn x = mdl.SiradakiSiparisDevamEt(Depo);

            if (!x.Basarili)
            {
                Loading.Close();
                // The form is disabled while the warning is open and enabled again once it is
                // dismissed.
                this.Enabled = false;
                tl.MesajGoster(this.Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            else
            {
                // On success Sonuc carries a JSON array of lines. A null result is treated as an
                // empty list, which sends control to the new-order path below.
                _dstoplama = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_408_RT_ToplamaEmirleri.SrcToplama>>(x.Sonuc);
                if (_dstoplama == null)
                {
                    _dstoplama = new List<mdl_408_RT_ToplamaEmirleri.SrcToplama>();
                }
                if (_dstoplama.Count > 0)
                {
                    // The resume path binds the deserialized list itself, so dstoplama and
                    // _dstoplama refer to the same list.
                    dstoplama = _dstoplama;

                    gridControlToplama.DataSource = dstoplama;
                    decimal _sipmiktar;
                    _sipmiktar = decimal.Zero;
                    foreach (var itm in _dstoplama)
                    {
                        _sipmiktar += itm.sipmiktar;
                    }
                    // The loop breaks after the first row, so the series, tracking number,
                    // warehouse, customer title, region, form caption and picking type all come
                    // from the first line only.
                    foreach (var itm in _dstoplama)
                    {
                        this.TxtSeri.Text = itm.seri;
                        txtTakipNo.Text = itm.Takipno.ToString();
                        lbldepo.Text = itm.Depo.ToString();
                        txtAciklama.Text = Tools.getstring(itm.cariunvan);
                        lblBolge.Text = Tools.getstring(itm.Bolge);
                        this.Text = Tools.getstring(itm.Bolge);
                        lblToplamaTipi.Text = Tools.getstring(itm.ToplamaTipi);
                        break;
                    }
                }
                else
                {

                    x = mdl.SiradakiSiparis(Depo);
                    if (!x.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    // SiradakiSiparis returns the next order's header as JSON; its Seri and Sira
                    // identify the order whose lines SiradakiSiparisDetay then fetches for this
                    // warehouse.
                    ZallaNix.WMS.Operasyon.mdl_408_RT_ToplamaEmirleri.Evrak s = Newtonsoft.Json.JsonConvert.DeserializeObject<ZallaNix.WMS.Operasyon.mdl_408_RT_ToplamaEmirleri.Evrak>(x.Sonuc);

                    x = mdl.SiradakiSiparisDetay(s.Seri, s.Sira, Depo);
                    if (!x.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    _dstoplama = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_408_RT_ToplamaEmirleri.SrcToplama>>(x.Sonuc);
                    // If the detail JSON deserializes to null, nothing is bound and the grid stays
                    // detached from the Temizle call.
                    if (_dstoplama != null)
                    {
                        // A new list is made, but it holds the same row objects, so skip flags set
                        // on dstoplama rows are seen through _dstoplama too.
                        dstoplama = new List<mdl_408_RT_ToplamaEmirleri.SrcToplama>(_dstoplama);

                        gridControlToplama.DataSource = dstoplama;
                        decimal _sipmiktar;
                        _sipmiktar = decimal.Zero;
                        foreach (var itm in _dstoplama)
                        {
                            _sipmiktar += itm.sipmiktar;
                        }

                        // Unlike the resume path, this path does not set lblBolge or the form
                        // caption, so both keep whatever text they had before, since Temizle does
                        // not clear them.
                        foreach (var itm in _dstoplama)
                        {
                            this.TxtSeri.Text = itm.seri;
                            lbldepo.Text = itm.Depo.ToString();
                            txtTakipNo.Text = itm.Takipno.ToString();
                            lblToplamaTipi.Text = Tools.getstring(itm.ToplamaTipi);
                            txtAciklama.Text = Tools.getstring(itm.cariunvan);
                            break;
                        }
                    }


                }

            }
            // Reached only on the success paths; every failure path closes the loading panel
            // itself before returning.
            Loading.Close();
        }
        /// <summary>
        /// Shows at most one line per call: it fills the line fields for the first qualifying row
        /// and returns with the barcode box focused. If no row qualifies, it runs the completion
        /// handling and, on most paths, loads the next order.
        /// </summary>
        private void siradakistok()
        {
            // Open, unskipped lines are taken in ascending ToplamaNo. Setting atlandi on the
            // current row inside the loop only changes that row, not the list, so the enumeration
            // continues normally.
            foreach (var itm in dstoplama.Where(x => x.kalan > decimal.Zero && x.atlandi == false).OrderBy(x => x.ToplamaNo))
            {
                if (itm.kalan > decimal.Zero && itm.atlandi == false)
                {
                    // The package code is shown in place of the stock code whenever it is
                    // non-empty.
                    if (itm.paketkodu != "")
                    {
                        txtStok.Text = itm.paketkodu;
                    }
                    else
                    {
                        txtStok.Text = itm.stokkodu;
                    }
                    txtStokAdi.Text = itm.stokadi;
                    clcToplanacakMiktar.Value = itm.kalan;

                    lblbirim.Text = itm.birim;
                    // The shown line's unit number, unit pointer and ToplamaNo are kept in the Tag
                    // of these controls.
                    lblbirim.Tag = Tools.Tamsayi(itm.birimno);
                    lblToplanacak.Tag = Tools.Tamsayi(itm.ToplamaBirimPointer);
                    txtStok.Tag = Tools.Tamsayi(itm.ToplamaNo);
                    // ToplamaBirimPointer picks the unit set that describes the pick, with 1 and 4
                    // both using the fourth set. The label shows the ordered quantity in that
                    // unit, the unit, its factor, and the remainder sipmiktarN − okunan / birimkN;
                    // for example sipmiktar2 5, birimk2 12 and okunan 24 give 24 / 12 = 2 and
                    // KALAN 3. A factor of zero or less, or any other pointer value, leaves the
                    // label with its previous text and avoids dividing by zero.
                    if (itm.ToplamaBirimPointer == 2)
                    {
                        if (itm.birimk2 > 0)
                        {
                            lblToplanacak.Text = itm.sipmiktar2 + " " + itm.birim2 + " | " + itm.birimk2 + " |  KALAN  " + (itm.sipmiktar2 - (itm.okunan / itm.birimk2)).ToString();
                        }
                    }
                    else if (itm.ToplamaBirimPointer == 3)
                    {
                        if (itm.birimk3 > 0)
                        {
                            lblToplanacak.Text = itm.sipmiktar3 + " " + itm.birim3 + " | " + itm.birimk3 + " |  KALAN  " + (itm.sipmiktar3 - (itm.okunan / itm.birimk3)).ToString();
                        }
                    }
                    else if (itm.ToplamaBirimPointer == 4 || itm.ToplamaBirimPointer == 1)
                    {
                        if (itm.birimk4 > 0)
                        {
                            lblToplanacak.Text = itm.sipmiktar4 + " " + itm.birim4 + " | " + itm.birimk4 + " |  KALAN  " + (itm.sipmiktar4 - (itm.okunan / itm.birimk4)).ToString();
                        }
                    }
                    // Looks up the source location by stock code, the warehouse shown in lbldepo,
                    // color and size pointers, series and tracking number. A successful call with
                    // an empty Sonuc means no location was found for the item.
                    var loks = mdl.StokLokasyonu(itm.stokkodu, Tools.Tamsayi(lbldepo.Text), itm.renkpointer, itm.bedenpointer, itm.seri, Tools.Tamsayi(txtTakipNo.Text));
                    if (loks.Basarili)
                    {


                        txtKaynakLokasyon.Text = loks.Sonuc;
                        if (txtKaynakLokasyon.Text == "")
                        {
                            // Yes marks the line skipped and moves on to the next open line. No
                            // leaves the line unmarked and exits the loop, dropping to the
                            // completion handling below.
                            if (System.Windows.Forms.MessageBox.Show(itm.stokkodu + " Stokkodu Toplanacak Lokasyonda Bulunamadı Atlansınmı", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                itm.atlandi = true;
                                continue;
                            }
                            break;
                        }
                        else
                        {
                            // Quantity held at the found location as of today. For lines with
                            // birimno 1 the amount to pick is capped by it: kalan 10 with 6 at the
                            // location shows 6. Lines in other units keep kalan.
                            decimal Miktar = mdllokasyon.DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, itm.stokkodu, "", 0, "", itm.renkpointer, itm.bedenpointer, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, "", "");
                            if (itm.birimno == 1)
                            {
                                if (clcToplanacakMiktar.Value > Miktar)
                                {
                                    clcToplanacakMiktar.Value = Miktar;
                                }

                            }

                        }

                    }
                    else
                    {
                        // A failed lookup shows the message and stops, leaving the source location
                        // field as it was and the line fields already filled above.
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, loks.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    // The scan inputs are emptied and the barcode box focused; the return then
                    // ends the walk after this one line.
                    TxtToplamaAlani.Text = itm.ToplamaNoktası;

                    TxtLokasyon.Text = string.Empty;
                    TxtBarkod.Text = string.Empty;
                    clcMiktar.Value = decimal.Zero;

                    TxtBarkod.Focus();
                    return;
                }
            }
            // Reached when no open, unskipped line remains or after No on the skip question. Only
            // the first skipped open line triggers the question, and its answer applies to all
            // skipped lines: atlanmamis means retry them, atlandi means close the order with them
            // left.
            bool atlandi = false, atlanmamis = false;
            foreach (var itm in dstoplama.OrderBy(x => x.ToplamaNo))
            {
                if (itm.kalan > decimal.Zero && itm.atlandi == true)
                {
                    if (System.Windows.Forms.MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        atlanmamis = true;
                    }
                    else
                    {
                        atlandi = true;
                    }
                    break;
                }
            }

            // Retry clears the skip flag on every open line and calls this method again to restart
            // the walk. Each retry adds a nested call, and this branch does not load the next
            // order itself.
            if (atlanmamis)
            {
                foreach (var itm in dstoplama.OrderBy(x => x.ToplamaNo))
                {
                    if (itm.kalan > decimal.Zero && itm.atlandi == true)
                    {
                        itm.atlandi = false;

                    }
                }
                siradakistok();
            }
            else
            {

                // Declining to close also clears the flags and restarts the walk. Confirming marks
                // the order collected by the tracking number in txtTakipNo; if that fails, the
                // message is shown and the screen stays on the current order.
                if (atlandi)
                {
                    if (System.Windows.Forms.MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        foreach (var itm in dstoplama.OrderBy(x => x.ToplamaNo))
                        {
                            if (itm.kalan > decimal.Zero && itm.atlandi == true)
                            {
                                itm.atlandi = false;

                            }
                        }
                        siradakistok();
                        return;
                    }


                    var donus = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!donus.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, donus.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                else
                {
                    // With no skipped lines, go is computed over the rows, and when it ends true
                    // the order is marked collected and a completion message is shown.
                    if (dstoplama.Count() > 0)
                    {
                        bool go = false;
                        foreach (var itm in dstoplama.OrderBy(x => x.ToplamaNo))
                        {
                            if (itm.kalan == decimal.Zero && itm.atlandi == false)
                            {
                                go = true;
                            }
                            else
                            {
                                go = false;
                            }
                        }
                        if (go)
                        {
                            var x = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                            if (!x.Basarili)
                            {
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, x.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            System.Windows.Forms.MessageBox.Show("Toplama Tamamlandı");
                        }
                    }
                }
                // Every path that reaches here loads the next order, which first clears the screen
                // through Temizle, and returns to the entry tab, whether or not the order was
                // marked.
                siradakimusteri();
                xtraTabControl1.SelectedTabPage = pageGiris;

            }
        }
    }
}
