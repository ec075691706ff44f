/*
 * A Windows Forms screen that fetches a list of SrcToplama lines for one depot through mdl, shows
 * them in gridControlToplama and walks the lines one at a time. siradakimusteri loads the list and
 * fills the header fields: it first asks for a list to continue, and only when that is empty does
 * it request a fresh one. siradakistok then takes the first line that still has a remaining
 * quantity and is not skipped. It looks up that line's source location, caps the quantity against
 * stock there and focuses the barcode box. When no line is pending, it calls ToplandıIsaretle for
 * the tracking number and loads the next list. Depo must be set by SetParameters before any fetch,
 * and siradakistok reads lbldepo and txtTakipNo, which only siradakimusteri fills.
 */
#region Namespaces
using Utilities = TeldaRia.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReelClassLibrary;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Operasyon;
using static ZallaNix.WMS.Operasyon.mdl_390_ToplamaEmirleri;
using JalmeRia;
using DalleDex;
using TeldaRia;
using WelmeVia;
using DevExpress.XtraReports.UI;
using ZPLDotNet;
using Tools = TeldaRia.Tools;
#endregion
namespace BririLix.WMS.Operasyon
{
    public partial class frm_390_ToplamaEmirleri : XtraForm
    {
        #region Fields

        /// <summary>
        /// Performs every fetch and marking call in this form; it is built in the constructor from
        /// the current session.
        /// </summary>
        mdl_390_ToplamaEmirleri mdl;
        mdl_375 mdl375;
        /// <summary>
        /// Used only for MesajGoster, which shows errors while the form is disabled.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        Params p = new Params();
        /// <summary>
        /// The list that both the grid and siradakistok work on. Skip state is written into its
        /// items (atlandi), so it is lost whenever siradakimusteri replaces the list.
        /// </summary>
        List<SrcToplama> dstoplama;
        /// <summary>
        /// Holds the raw deserialized result. In the continue branch dstoplama points at this same
        /// list, while in the fresh branch dstoplama is a separate copy.
        /// </summary>
        List<SrcToplama> _dstoplama;
        List<SrcEvrak> dsevrak;
        string printname = "";
        mdlprintfunctions _mdlprint;
        /// <summary>
        /// Supplies DepodakiMiktar, which siradakistok uses to cap the quantity to pick at what the
        /// location holds.
        /// </summary>
        MDL_LOKASYON mdllokasyon;
        DEPOLAR_MDL mdldepo;
        int _menuNo = 375;
        /// <summary>
        /// Supplies PaketDetay, used when a line is shown in its second unit and has a package
        /// code.
        /// </summary>
        STOKLAR_MDL mdlstok;
        PARTILOT_MDL mdlpartilot;
        BARKOD_TANIMLARI_MDL mdlbarkod;
        /// <summary>
        /// Stays 0 until SetParameters reads the depot parameter, and is passed to every next-list
        /// call in siradakimusteri.
        /// </summary>
        int Depo = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGiris;
        private DevExpress.XtraTab.XtraTabPage pageStok;
        private DevExpress.XtraTab.XtraTabPage pagetoplamaemri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridControlToplama;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewToplama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnSiparisAtla;
        private DevExpress.XtraEditors.SimpleButton btnToplamaBasla;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTakipNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtStokAdi;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.TextEdit TxtBarkod;
        private DevExpress.XtraEditors.ButtonEdit TxtLokasyon;
        private DevExpress.XtraEditors.CalcEdit clcToplanacakMiktar;
        private DevExpress.XtraEditors.TextEdit txtStok;
        private DevExpress.XtraEditors.TextEdit txtKaynakLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnUrunKontrol;
        private DevExpress.XtraEditors.TextEdit TxtToplamaAlani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lbldepo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraTab.XtraTabPage pageevrak;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.GridControl gridControlEvrak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEvrak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ButtonEdit TxtSeri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lblbirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btnStokAtla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit txtbirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit txtDumpEtiket;
        private DevExpress.XtraEditors.TextEdit TxtKaynakPalet;
        private DevExpress.XtraLayout.LayoutControlItem lytKaynakPalet;
        private DevExpress.XtraLayout.LayoutControlItem lytDump;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lblToplanacak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnToplamaEtiketBas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblKalanHavuz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LabelControl lblBolge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LabelControl lblToplamaTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        #endregion

        #region Core

        public frm_390_ToplamaEmirleri()
        {
            InitializeComponent();
            mdl = new mdl_390_ToplamaEmirleri(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl375 = new mdl_375(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdllokasyon = new MDL_LOKASYON();
            mdldepo = new DEPOLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlpartilot = new PARTILOT_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            dstoplama = new List<SrcToplama>();
            _dstoplama = new List<SrcToplama>();
            dsevrak = new List<SrcEvrak>();
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // The grid is bound to this first list instance. Any later assignment of a new list to
            // dstoplama must also reset DataSource, as siradakimusteri does.
            gridControlToplama.DataSource = dstoplama;
            // The list is empty here, so the columns come from the SrcToplama element type rather
            // than from any data.
            this.gridViewToplama.PopulateColumns();
            this.gridViewToplama.BestFitColumns();

            gridControlEvrak.DataSource = dsevrak;
            this.gridViewEvrak.PopulateColumns();
            this.gridViewEvrak.BestFitColumns();
        }
        /// <summary>
        /// Intercepts Escape so the form closes only after the user confirms with Yes. The default
        /// button is No, so pressing Enter on the prompt keeps the form open.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult drr = DevExpress.XtraEditors.XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (drr == DialogResult.No)
                {
                    // Returns without calling the base class, so the Escape is treated as
                    // unhandled and the form stays open.
                    return false;
                }
                else
                {
                    Close();
                    return true;
                }
            }
            // All other keys go through the normal dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }
        #endregion
        #region General

        /// <summary>
        /// The form's Tag must hold the menu number, because it is converted with Tamsayi and
        /// passed as the parameter owner together with the session user id.
        /// </summary>
        public void SetParameters()
        {
            // This call sits outside the try block, so any exception it throws reaches the caller.
            Params.Parametre Prmtr = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.Depo);

            try
            {
                // Any exception raised inside this try block is dropped, and Depo keeps the value
                // it had before the call.
                Depo = Tools.Tamsayi(Prmtr.sonuc);
                if (Depo == 0)
                {
                    // This is only a notice: Depo stays 0, and nothing here prevents later fetches
                    // from running with it.
                    MessageBox.Show("Depo Tanımsız");
                    return;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Resets the entry boxes and both grids. lbldepo, lblBolge, lblToplamaTipi and the caption
        /// are not touched here; they keep their values until the next list overwrites them.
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
            // The data source is detached before the lists are emptied. In the continue branch
            // dstoplama and _dstoplama are one list, so this Clear empties both.
            gridControlToplama.DataSource = null;
            dstoplama.Clear();
            dsevrak.Clear();
            gridControlEvrak.DataSource = null;
        }

        /// <summary>
        /// Loads the next list of lines for Depo into dstoplama and fills the header controls from
        /// its first line. Every exit path closes the loading panel it opens.
        /// </summary>
        void siradakimusteri()
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            SharedForms.Loading.Description("Lütfen Bekleyiniz.");


            Temizle();
            // First asks for a list that can be continued. The fresh two-step fetch in the else
            // branch runs only when this call succeeds but yields no lines.
            DefaultReturn bekle = mdl.SiradakiSiparisDevamEt(Depo);

            if (!bekle.Basarili)
            {
                // The form is disabled while the message is open and enabled again afterwards, so
                // the user cannot interact with it behind the box.
                SharedForms.Loading.Close(); Enabled = false; tl.MesajGoster(Text, bekle.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); Enabled = true;
                return;
            }

            _dstoplama = JsonConvert.DeserializeObject<List<SrcToplama>>(bekle.Sonuc);
            // A JSON null deserializes to null. Replacing it with an empty list lets the Count
            // test below route to the fresh fetch.
            if (_dstoplama == null)
            {
                _dstoplama = new List<SrcToplama>();
            }

            if (_dstoplama.Count > 0)
            {
                // Shares the reference, so later changes to atlandi through dstoplama are also
                // seen through _dstoplama.
                dstoplama = _dstoplama;
                gridControlToplama.DataSource = dstoplama;
                // The break makes this read only the first line. All header fields (seri, Takipno,
                // Depo, cari, Bolge, type) are taken from that single line.
                foreach (SrcToplama itm in _dstoplama)
                {
                    TxtSeri.Text = itm.seri;
                    txtTakipNo.Text = itm.Takipno.ToString();
                    lbldepo.Text = itm.Depo.ToString();
                    txtAciklama.Text = Tools.getstring(itm.cariunvan);
                    lblBolge.Text = Tools.getstring(itm.Bolge);
                    Text = Tools.getstring(itm.Bolge);
                    lblToplamaTipi.Text= Tools.getstring(itm.ToplamaTipi);
                    break;
                }
            }
            else
            {

                // The fresh fetch runs in two steps: SiradakiSiparis returns one Evrak, and its
                // Seri and Sira select the lines through SiradakiSiparisDetay.
                bekle = mdl.SiradakiSiparis(Depo);

                if (!bekle.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, bekle.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                Evrak yeniraport = JsonConvert.DeserializeObject<Evrak>(bekle.Sonuc);

                bekle = mdl.SiradakiSiparisDetay(yeniraport.Seri, yeniraport.Sira, Depo);

                if (!bekle.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, bekle.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                _dstoplama = JsonConvert.DeserializeObject<List<SrcToplama>>(bekle.Sonuc);

                if (_dstoplama != null)
                {
                    // Copies the list here, so in this branch dstoplama and _dstoplama are
                    // distinct lists holding the same item objects.
                    dstoplama = new List<SrcToplama>(_dstoplama);

                    gridControlToplama.DataSource = dstoplama;

                    // Fills fewer header fields than the continue branch: txtAciklama stays empty
                    // from Temizle, and lblBolge and the caption are left as they were.
                    foreach (SrcToplama itm in _dstoplama)
                    {
                        TxtSeri.Text = itm.seri;
                        lbldepo.Text = itm.Depo.ToString();
                        txtTakipNo.Text = itm.Takipno.ToString();
                        lblToplamaTipi.Text = Tools.getstring(itm.ToplamaTipi);
                        break;
                    }
                }

            }
            SharedForms.Loading.Close();
        }

        /// <summary>
        /// Shows the first line, in ToplamaNo order, that has kalan above 0 and is not skipped,
        /// then returns. Each call shows at most one line. When no such line is found, it checks
        /// whether the list is finished and moves on to the next list.
        /// </summary>
        void siradakistok()
        {
            // Lines with nothing left are filtered out before the loop. Skipped lines still pass
            // this filter, so the loop body checks atlandi itself.
            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo).Where(x => x.kalan > 0))
            {
                if (item.kalan > 0 & item.atlandi == false)
                {
                    txtStok.Text = item.stokkodu;
                    txtStokAdi.Text = item.stokadi;
                    clcToplanacakMiktar.Value = item.kalan;
                    lblbirim.Text = item.birim;
                    // These Tag values hold the unit number, the unit pointer and the line's
                    // ToplamaNo as integers for code that reads them after the line is shown.
                    lblbirim.Tag = Tools.Tamsayi(item.birimno);
                    lblToplanacak.Tag = Tools.Tamsayi(item.ToplamaBirimPointer);
                    txtStok.Tag = Tools.Tamsayi(item.ToplamaNo);

                    // Builds the unit label for pointer values 2, 3, 4 and 1. For any other
                    // pointer value, or when the matching factor is 0, lblToplanacak keeps the
                    // text of the previously shown line.
                    if (item.ToplamaBirimPointer == 2)
                    {
                        if (item.birimk2 > 0)
                        {
                            if (Tools.getstring(item.paketkodu) != string.Empty)
                            {
                                // Reads the package contents for paketkodu; a failure shows the
                                // message and leaves the fields of this line half filled.
                                DefaultReturn barkodretPKT = mdlstok.PaketDetay(Utilities.Oturum.o, item.paketkodu);
                                if (!barkodretPKT.Basarili)
                                {
                                    SharedForms.Loading.Close(); Enabled = false; tl.MesajGoster(Text, barkodretPKT.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); Enabled = true;
                                    return;
                                }

                                System.Data.DataTable _dt = JsonConvert.DeserializeObject<System.Data.DataTable>(barkodretPKT.Sonuc);
                                // Only rows whose pak_stokkod equals the line's stokkodu change
                                // the label; when several rows match, the last one wins.
                                if (_dt.Rows.Count > 0)
                                {
                                    foreach (DataRow r in _dt.Rows)
                                    {
                                        if (item.stokkodu == r["pak_stokkod"].ToString())
                                        {
                                            // Division runs before subtraction here. Example:
                                            // sipmiktar 120, pak_miktar 12, okunan 24, birimk2 2
                                            // gives 10 for the total and (120 - 24/2) / 12 = 9 for
                                            // KALAN.
                                            lblToplanacak.Text = (item.sipmiktar / Tools.getdeci(r["pak_miktar"])) + " " + item.birim2 + " | "
                                                + item.birimk2 + " |  KALAN  " + ((((item.sipmiktar) - item.okunan / item.birimk2) / Tools.getdeci(r["pak_miktar"]))).ToString() + "";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without a package code, the second-unit quantity is used
                                // directly. Example: sipmiktar2 5, okunan 24, birimk2 12 gives
                                // KALAN 5 - 2 = 3.
                                lblToplanacak.Text = (item.sipmiktar2) + " " + item.birim2 + " | "
                                                + item.birimk2 + " |  KALAN  " + ((((item.sipmiktar2) - item.okunan / item.birimk2))).ToString() + "";

                            }

                        }
                    }
                    else if (item.ToplamaBirimPointer == 3)
                    {
                        if (item.birimk3 > 0)
                        {
                            // Same layout for the third unit: KALAN is sipmiktar3 minus okunan
                            // divided by birimk3.
                            lblToplanacak.Text = (item.sipmiktar3) + " " + item.birim3 + " | "
                             + item.birimk3 + " |  KALAN  " + (((item.sipmiktar3) - item.okunan / item.birimk3)).ToString() + "";
                        }
                    }
                    else if (item.ToplamaBirimPointer == 4 || item.ToplamaBirimPointer == 1)
                    {
                        if (item.birimk4 > 0)
                        {
                            // Pointer values 1 and 4 both show the fourth unit's figures.
                            lblToplanacak.Text = (item.sipmiktar4) + " " + item.birim4 + " | "
                             + item.birimk4 + " |  KALAN  " + (((item.sipmiktar4) - item.okunan / item.birimk4)).ToString() + "";
                        }
                    }
                    // Finds the source location using the depot from lbldepo and the tracking
                    // number from txtTakipNo, both filled by siradakimusteri, so this step depends
                    // on that call running first.
                    DefaultReturn bstkloks = mdl.StokLokasyonu(item.stokkodu, Tools.Tamsayi(lbldepo.Text), item.renkpointer, item.bedenpointer, item.seri,
                        Tools.Tamsayi(txtTakipNo.Text));

                    if (bstkloks.Basarili)
                    {
                        txtKaynakLokasyon.Text = bstkloks.Sonuc.ToString();
                        // An empty result means the item has no location to take it from.
                        if (txtKaynakLokasyon.Text == "")
                        {
                            if (MessageBox.Show(item.stokkodu + " Stokkodu Toplanacak Lokasyonda Bulunamadı Atlansınmı", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                item.atlandi = true;
                                // Yes marks the line as skipped and goes on to the next pending
                                // line, whose values overwrite the fields already filled for this
                                // one.
                                continue;
                            }
                            // No leaves the loop without showing a line, so control falls into the
                            // end-of-list checks below as if nothing were pending.
                            break;
                        }

                        // Reads the quantity held at the found location for this item, colour and
                        // size, in the depot from lbldepo, as of today's date.
                        Decimal bulunanmiktar = mdllokasyon
                          .DepodakiMiktar(Utilities.Oturum.o, txtKaynakLokasyon.Text, item.stokkodu, string.Empty, 0, string.Empty, item.renkpointer, item.bedenpointer, Tools.Tamsayi(lbldepo.Text), DateTime.Now.Date, string.Empty, string.Empty);

                        // Caps only when birimno is 1. Example: kalan 10 with 6 found at the
                        // location sets the quantity to pick to 6; with 12 found it stays 10.
                        if (item.birimno == 1)
                        {
                            if (clcToplanacakMiktar.Value > bulunanmiktar)
                            {
                                clcToplanacakMiktar.Value = bulunanmiktar;
                            }
                        }

                    }
                    else
                    {
                        this.Enabled = false;
                        tl.MesajGoster(Text, bstkloks.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                    // Shows the line's target point, then clears the scan fields and focuses the
                    // barcode box for the next scan.
                    TxtToplamaAlani.Text = item.ToplamaNoktası;

                    TxtLokasyon.Text = string.Empty;
                    TxtBarkod.Text = string.Empty;
                    clcMiktar.Value = 0;
                    TxtBarkod.Focus();
                    return;
                }
            }


            bool StokHepsiTamam = false;
            bool TekrarKontrol = false;


            foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
            {
                if (item.kalan > 0 & item.atlandi == true)
                {
                    MessageBox.Show("Atlanmış Stoklar Tekrar Kontrol Edilsin mi", "", MessageBoxButtons.YesNo);
                    break;
                }
            }
            if (TekrarKontrol == true)
            {
                foreach (var item3 in dstoplama.OrderBy(x => x.ToplamaNo))
                {
                    if (item3.kalan > 0 & item3.atlandi == true)
                    {
                        item3.atlandi = false;
                    }

                }
                siradakistok();
            }
            else
            {
                if (StokHepsiTamam == true)
                {
                    if (MessageBox.Show("Atlanmış Siparişler \n  KAPANACAK ! \nDevam Etmek istiyor musunuz", "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {

                        foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
                        {
                            if (item.kalan > 0 & item.atlandi == true)
                            {
                                item.atlandi = false;
                            }

                        }
                        siradakistok();
                        return;
                    }
                    DefaultReturn bekle = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                    if (!bekle.Basarili)
                    {
                        this.Enabled = false;
                        tl.MesajGoster(Text, bekle.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }

                }
                else
                {
                    // atland is reassigned on every pass, so after the loop it reflects only the
                    // last line in ToplamaNo order. It is true when that line has kalan 0 and
                    // atlandi false.
                    if (dstoplama.Count() > 0)
                    {
                        bool atland = false;
                        foreach (var item in dstoplama.OrderBy(x => x.ToplamaNo))
                        {
                            if (item.kalan == 0 && item.atlandi == false)
                            {
                                atland = true;
                            }
                            else
                            {
                                atland = false;
                            }

                        }
                        if (atland == true)
                        {
                            // Marks the tracking number from txtTakipNo through ToplandıIsaretle.
                            // A failure shows the message and returns before the next list is
                            // loaded.
                            DefaultReturn ss = mdl.ToplandıIsaretle(Tools.Tamsayi(txtTakipNo.Text));
                            if (!ss.Basarili)
                            {
                                this.Enabled = false;
                                tl.MesajGoster(Text, ss.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Enabled = true;
                                return;
                            }
                            MessageBox.Show("Toplama Tamamlandı");
                        }

                    }
                }
                // Runs whether or not the list was marked above. It loads the next list and
                // returns to the first tab, so unfinished lines of the current list are dropped
                // from the screen.
                siradakimusteri();
                xtraTabControl1.SelectedTabPage = pageGiris;
            }
        }
        #endregion
        #region onEvents
        #endregion
    }
}
