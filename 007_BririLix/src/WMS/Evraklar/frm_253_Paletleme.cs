/*
 * Drives a DevExpress screen for loading stock onto a pallet that is identified by a barcode. On
 * load it reads the menu's parameter list as JSON, keeps selected entries in the prm fields,
 * checks the default real depot, and shows or enables controls from those values. The user then
 * scans or generates a pallet barcode and presses continue, which fetches the pallet's current
 * contents and decides whether stock entry may go on. Stock is then picked by code or by name
 * through an F10 lookup dialog, and both lookups end by replaying an Enter key on the stock code
 * box. Server calls return a result with Basarili and a JSON Sonuc, and each failure path shown
 * here closes the loading indicator and shows Sonuc as a warning.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static TeldaRia.enumarations;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_253_Paletleme : XtraForm
    {
        /// <summary>
        /// Screen model, built in the constructor from the session and used for the menu parameter
        /// read and the pallet content query.
        /// </summary>
        mdl_253_Paletleme mdl;
        /// <summary>
        /// Barcode model that hands out new pallet barcodes in btnYeniPaletBarkodu_Click.
        /// </summary>
        BARKOD_TANIMLARI_MDL mdlbar;
        BARKOD_TANIMLARI_MDL mdlbarkod;
        /// <summary>
        /// Depot model used in Load to read the real depot whose id comes from parameter 1001.
        /// </summary>
        DEPOLAR_MDL mdldepo;
        /// <summary>
        /// Stock model behind the code and name searches in the two lookup handlers.
        /// </summary>
        STOKLAR_MDL mdlstok;
        /// <summary>
        /// Menu parameters, each taken in Load from the JSON list by its parametreno; a field stays
        /// null when its number is not in that list.
        /// </summary>
        JalmeRia.Params.Parametre prmSayimKarakterSayisi;
        JalmeRia.Params.Parametre prmPaletIcerikDoluIseSonradanEkleme;
        JalmeRia.Params.Parametre prmOtomatikKaydet;
        JalmeRia.Params.Parametre prmYazdirilsinmi;
        JalmeRia.Params.Parametre prmAntrepoTakip;
        JalmeRia.Params.Parametre prmBarkodZorunlu;
        JalmeRia.Params.Parametre prmBirimDegistiremez;
        JalmeRia.Params.Parametre prmDumpEtiketBasma;
        JalmeRia.Params.Parametre prmYeniPaletEtiketiOluşturma;
        JalmeRia.Params.Parametre prmPaletBozmaYapabilirmi;
        JalmeRia.Params.Parametre prmKaynakLokasyonSecebilir;
        JalmeRia.Params.Parametre prmVarsayılanDepo;
        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Readonly models and the list source are created once, in the constructor or the
        /// initializer, and live as long as the form.
        /// </summary>
        readonly MDL_KUTULAR mdlkutular;
        /// <summary>
        /// Document rows shown in gridControlEvrak; the field is readonly, so the grid stays bound
        /// to this one instance for the form's lifetime.
        /// </summary>
        readonly List<mdl_253_Paletleme.SrcEvrak> dsevrak = new List<mdl_253_Paletleme.SrcEvrak>();
        readonly SIPARISLER_MDL mdlsiparis;

        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGiris;
        private DevExpress.XtraTab.XtraTabPage pageStokDetay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pageEvrakList;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnDevam;
        private SimpleButton btnYeniPaletBarkodu;
        private ButtonEdit btnPaletBarkodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private ButtonEdit TxtStokAdi;
        private ButtonEdit txtStokKodu;
        private TextEdit txtPaletBarkodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private ButtonEdit TxtParti;
        private ButtonEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytParti;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private SpinEdit txtLot;
        private DevExpress.XtraLayout.LayoutControlItem lytLot;
        private ButtonEdit txtSerino;
        private ButtonEdit txtBeden;
        private DevExpress.XtraLayout.LayoutControlItem lytBeden;
        private DevExpress.XtraLayout.LayoutControlItem lytserino;
        private DevExpress.XtraGrid.GridControl gridControlEvrak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEvrak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private CalcEdit clcMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private ComboBoxEdit cmbBirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private SimpleButton btnYeni;
        private SimpleButton btnEkle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private ImageComboBoxEdit ImagePaletTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private SimpleButton btnKaydet;
        private SimpleButton btnSatirSil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabPage pageDetay;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gridControlDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private ButtonEdit btnBeyyanname;
        private DevExpress.XtraLayout.LayoutControlItem lytAntrepoTakip;
        private SimpleButton btnYazdir;
        private SimpleButton btnTasarla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DateEdit dtsonKullanimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem lytSonKullanim;
        private ButtonEdit btnTransferPaletBarkodu;
        private DevExpress.XtraLayout.LayoutControlItem lytTransfer;
        private LabelControl lblSatirSayisi;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private CheckEdit chcMixPalet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private CheckEdit chcEkle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private SimpleButton btnPaletBoz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Hosts badgeSatirSayisi, whose text btnDevam_Click sets to the number of distinct
        /// barcodes on the scanned pallet.
        /// </summary>
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
        private DevExpress.Utils.VisualEffects.Badge badgeSatirSayisi;
        private SimpleButton btnTopluEtiket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private LabelControl lblbirim4Katsayi;
        private LabelControl lblbirim3;
        private LabelControl lblbirim4;
        private LabelControl lblbirim3Katsayi;
        private LabelControl lblbirim2Miktar;
        private LabelControl lblbirim1Miktar;
        private LabelControl lblbirim2Katsayi;
        private LabelControl lblbirim1Katsayi;
        private LabelControl lblbirim4Miktar;
        private LabelControl lblbirim3Miktar;
        private LabelControl lblbirim2;
        private LabelControl lblbirim1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private SimpleButton btnYenile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private ButtonEdit btnKaynakLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem lytKaynakLokasyon;
        private SimpleButton btnExcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;

        ///<summary>
        ///Palet Paletleme Ekranı
        ///</summary>
        public frm_253_Paletleme()
        {
            // Must run first, because it creates gridControlEvrak and gridViewEvrak, which the
            // last three lines of the constructor use.
            InitializeComponent();
            mdlbar = new BARKOD_TANIMLARI_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdlstok = new STOKLAR_MDL();
            mdldepo = new DEPOLAR_MDL();
            // Built from the current session object Oturum.o and its session, so a session has to
            // exist before the form is constructed.
            mdl = new mdl_253_Paletleme(Oturum.o, Oturum.o.session);
            mdlkutular = new MDL_KUTULAR();
            mdlsiparis = new SIPARISLER_MDL();
            // Binding before PopulateColumns lets the view build its columns from the bound source
            // even while the list is still empty; BestFitColumns then sizes them.
            gridControlEvrak.DataSource = dsevrak;
            gridViewEvrak.PopulateColumns();
            gridViewEvrak.BestFitColumns();
        }

        /// <summary>
        /// Escape is caught here so the screen asks for confirmation instead of closing at once.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Button2 (No) is the default, so pressing Enter on this prompt keeps the screen
                // open.
                DialogResult soru = XtraMessageBox.Show("Ekrani Kapatmak İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (soru == DialogResult.No)
                {
                    // Returning false without calling the base class leaves the key unhandled and
                    // the form open.
                    return false;
                }
                // On Yes the form closes and the key counts as handled, so nothing else reacts to
                // it.
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Reads this menu's parameters first, then configures the screen from them; the depot
        /// check decides whether the rest of the setup runs.
        /// </summary>
        private void frm_253_Paletleme_Load(object sender, EventArgs e)
        {
            // Fills the pallet-type combo from the PaletlemeTipi enum; index 2 picks its third
            // entry, the same one btnYeniPaletBarkodu_Click restores.
            ImagePaletTipi.Properties.Items.AddEnum<PaletlemeTipi>();
            ImagePaletTipi.SelectedIndex = 2;
            // Both items start hidden; the code below only turns the antrepo item back on, through
            // parameter 10030.
            lytAntrepoTakip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytTransfer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The form's Tag holds the menu number; it selects which parameter set is read here
            // and is passed again to both stock searches.
            var tag = TeldaRia.Tools.Tamsayi(Tag);
            var sonuc = mdl.MenuParametreleri(tag);
            // Sonuc holds a JSON array of parameter objects, parsed into a list that the lookups
            // below search.
            List<JalmeRia.Params.Parametre> menuparametreleri = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(sonuc.Sonuc);
            // Each lookup matches on parametreno cast to int, for example 10013 for
            // prmSayimKarakterSayisi; Find returns the first match or null.
            prmSayimKarakterSayisi = menuparametreleri.Find(x => (int)x.parametreno == 10013);
            prmAntrepoTakip = menuparametreleri.Find(x => (int)x.parametreno == 10030);
            prmPaletIcerikDoluIseSonradanEkleme = menuparametreleri.Find(x => (int)x.parametreno == 10034);
            prmOtomatikKaydet = menuparametreleri.Find(x => (int)x.parametreno == 10032);
            prmYazdirilsinmi = menuparametreleri.Find(x => (int)x.parametreno == 10041);
            prmBarkodZorunlu = menuparametreleri.Find(x => (int)x.parametreno == 20384);
            prmBirimDegistiremez = menuparametreleri.Find(x => (int)x.parametreno == 20385);
            prmDumpEtiketBasma = menuparametreleri.Find(x => (int)x.parametreno == 20386);
            prmYeniPaletEtiketiOluşturma = menuparametreleri.Find(x => (int)x.parametreno == 20407);
            prmPaletBozmaYapabilirmi = menuparametreleri.Find(x => (int)x.parametreno == 20406);
            prmKaynakLokasyonSecebilir = menuparametreleri.Find(x => (int)x.parametreno == 20408);
            prmVarsayılanDepo = menuparametreleri.Find(x => (int)x.parametreno == 1001);
            // The default depot id is parameter 1001's sonuc converted to an integer; this line
            // reads prmVarsayılanDepo directly, so the menu's parameter set must contain 1001.
            TeldaRia.DefaultReturn Depo = mdldepo.ReadDataReel(Oturum.o, TeldaRia.Tools.Tamsayi(prmVarsayılanDepo.sonuc));
            // On failure only the warning is shown; all later setup in the else branch, including
            // hiding the variant inputs, is skipped.
            if (!Depo.Basarili)
            {
                SharedForms.Loading.Close();
                // The form is disabled while the message is up and re-enabled once it closes; the
                // same pattern surrounds every message in this class.
                Enabled = false;
                tl.MesajGoster(Text, Depo.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                List<REEL_DEPOLAR> depo = JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(Depo.Sonuc);
                // An empty list means no real depot matched the id: the source location item is
                // hidden, a warning is shown and the rest of Load is skipped.
                if (depo.Count() == 0)
                {
                    lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "REEL Depo Tanımı Gerçersiz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Each depot with location tracking overwrites the text, so when several qualify
                // the last one wins; depots A (tracking, L1) then B (tracking, L2) leave L2.
                foreach (var item in depo)
                {
                    if (item.depo_lokasyontakibi)
                    {
                        btnKaynakLokasyon.Text = item.depo_bekleyenlokasyon;
                    }
                }
                // The source location editor appears only when parameter 20408 reads as true; its
                // text was set above either way.
                if (TeldaRia.Tools.getbool(prmKaynakLokasyonSecebilir.sonuc))
                {
                    lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lytKaynakLokasyon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // Antrepo declaration input is only turned on here, since it was hidden at the
                // start of Load.
                if (TeldaRia.Tools.getbool(prmAntrepoTakip.sonuc) == true)
                {
                    lytAntrepoTakip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                // Parameter 20386 can only disable the batch label button; when it is false the
                // button keeps its designer state.
                if (TeldaRia.Tools.getbool(prmDumpEtiketBasma.sonuc))
                {
                    btnTopluEtiket.Enabled = false;
                }
                // Unlike 20386, parameters 20407 and 20406 set the new-barcode and break-pallet
                // buttons explicitly in both directions.
                if (TeldaRia.Tools.getbool(prmYeniPaletEtiketiOluşturma.sonuc))
                {
                    btnYeniPaletBarkodu.Enabled = true;
                }
                else
                {
                    btnYeniPaletBarkodu.Enabled = false;
                }
                if (TeldaRia.Tools.getbool(prmPaletBozmaYapabilirmi.sonuc))
                {
                    btnPaletBoz.Enabled = true;
                }
                else
                {
                    btnPaletBoz.Enabled = false;
                }
                // lytRenk, lytBeden, lytParti, lytLot, lytserino and lytSonKullanim are hidden on
                // every successful load, whatever the parameters say.
                lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Generates a pallet barcode instead of scanning one; the user still has to press continue
        /// to load its contents.
        /// </summary>
        private void btnYeniPaletBarkodu_Click(object sender, EventArgs e)
        {
            // Asks the barcode model for a new EAN-13 barcode, passing "7" and the session, and
            // overwrites whatever was typed in the barcode box.
            btnPaletBarkodu.Text = TeldaRia.Tools.getstring(mdlbar.Ean13BarkodVer("7", Oturum.o, true));
            // Resets the pallet type to the same index Load selects, so a new pallet starts from
            // that default.
            ImagePaletTipi.SelectedIndex = 2;
        }

        /// <summary>
        /// Gate between scanning a pallet and entering stock: it loads the pallet's rows and either
        /// opens the entry tabs or, for a filled pallet, may stop there.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected here; any other text goes to the server
            // query as typed.
            if (btnPaletBarkodu.Text == "")
            {
                Enabled = false;
                tl.MesajGoster(Text, "Palet Barkodu Okutunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            // Loads the pallet's current rows by its barcode; the result is a JSON table, which
            // has no rows for a pallet with nothing on it.
            TeldaRia.DefaultReturn sonuc = mdl.PaletDetayGetir(btnPaletBarkodu.Text);
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
            // Rows mean the pallet already holds stock; the user is always warned, with the
            // location taken from the first row when the table has a Lokasyon column.
            if (dt.Rows.Count > 0)
            {
                string Lokasyon = dt.Columns.Contains("Lokasyon") ? Convert.ToString(dt.Rows[0]["Lokasyon"]) : string.Empty;
                tl.MesajGoster(Text, "Palet İceriği Dolu! Lokasyon : " + Lokasyon, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // When parameter 10034 is false, adding to a filled pallet is refused: its
                // contents are shown in the detail grid, the entry and document tabs are hidden,
                // and the barcode and declaration inputs are cleared for the next scan.
                if (!TeldaRia.Tools.getbool(prmPaletIcerikDoluIseSonradanEkleme.sonuc))
                {
                    gridControlDetay.DataSource = null;
                    DataTable dt2 = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                    gridControlDetay.DataSource = dt2;
                    gridViewDetay.RefreshData();
                    gridViewDetay.BestFitColumns();

                    pageStokDetay.PageVisible = false;
                    pageEvrakList.PageVisible = false;
                    btnPaletBarkodu.Text = string.Empty;
                    btnBeyyanname.Text = string.Empty;
                    btnPaletBarkodu.Select();
                    return;
                }
                // With 10034 true the filled pallet can be extended, so the entry tabs are opened
                // and its current contents loaded below.
                pageStokDetay.PageVisible = true;
                pageEvrakList.PageVisible = true;
                gridControlDetay.DataSource = null;
                // A fresh table is parsed from the same JSON and bound to the detail grid.
                DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                gridControlDetay.DataSource = dt1;
                gridViewDetay.RefreshData();
                gridViewDetay.BestFitColumns();
                // Every double column gets two-decimal display and a footer sum; quantities 1.5
                // and 2 show as 1.50 and 2.00 with a total of 3.50.
                for (int i = 0; i < gridViewDetay.Columns.Count; i++)
                {
                    if (gridViewDetay.Columns[i].ColumnType == typeof(double))
                    {
                        gridViewDetay.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewDetay.Columns[i].DisplayFormat.FormatString = "N2";
                        gridViewDetay.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewDetay.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }
                // The badge counts distinct Barkod values, not rows: rows with barcodes A, A and B
                // give 2.
                badgeSatirSayisi.Properties.Text = TeldaRia.Tools.getstring(dt1.AsEnumerable().GroupBy(p => p.Field<object>("Barkod"))
                    .ToDictionary(p => p.Key, p => p.Count()).Count());
            }
            else
            {
                // Empty pallet: the tabs are shown and the detail grid is emptied, its columns
                // too, so none from a previously scanned pallet remain.
                pageStokDetay.PageVisible = true;
                pageEvrakList.PageVisible = true;
                gridControlDetay.DataSource = null;
                gridViewDetay.Columns.Clear();
            }
            // Both paths that reach here end on the stock entry tab with the pallet barcode copied
            // into txtPaletBarkodu for the entry step.
            xtraTabControl1.SelectedTabPage = pageStokDetay;
            txtPaletBarkodu.Text = btnPaletBarkodu.Text;
        }

        /// <summary>
        /// Searches stock by the text in the code box for this menu and lets the user pick one
        /// result from a lookup dialog.
        /// </summary>
        private void txtStokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                var sonuc = mdlstok.StokKoduArama(Oturum.o, TeldaRia.Tools.Tamsayi(Tag), txtStokKodu.Text, 0);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                // F10 receives the result table together with this form's size and location.
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                // On a pick, column 0 supplies the stock code and a synthetic Enter with a null
                // sender reruns the code box's own key handler, so picking and typing end in the
                // same place.
                if (frm.selected)
                {
                    txtStokKodu.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // Disposed after its values are read; a form shown with ShowDialog is not disposed
                // when it closes.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception, including one from the replayed key handler, closes the loading
                // indicator and shows the full exception text as an error.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Same flow as the code search but by name; the picked row gives the name in column 1 and
        /// the code in column 0, and the code drives the replayed Enter.
        /// </summary>
        private void txtStokAdı_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);
                var sonuc = mdlstok.StokIsmiArama(Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TxtStokAdi.Text, 0);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                F10 frm = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();
                if (frm.selected)
                {

                    TxtStokAdi.Text = TeldaRia.Tools.getstring(frm.GetValue(1));
                    txtStokKodu.Text = TeldaRia.Tools.getstring(frm.GetValue(0));
                    txtStokKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
