/*
 * Prints serial-number labels for the rows of a purchase order: the user picks or types a PO, the
 * form loads that order's serial rows into the grid, and typing the tail of a serial prints its
 * label. The PO is set through btnPO_ButtonClick (the F10 picker) or btnPO_KeyDown (Enter). Both
 * leave the display text in btnPO.Text and the order GUID in btnPO.Tag, and the listing and
 * printing handlers read the order from Tag, so one of them must have run first. btnYazdirma_Click
 * runs a fixed chain: server checks, optional box creation, the label print, a box-label prompt
 * and a completion check, stopping at the first failed step with a message. SetParameters, called
 * from Load, fills the default box count and the reprint switch that this chain reads.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using ReelClassLibrary;
using WelmeVia.MIKRO.Ortak;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix;
using ZallaNix.MIKRO.MDL;
using ZallaNix.UretimYonetimi.Operasyonlar;
using ZallaNix.WMS.Operasyon;
using JalmeRia;
using DalleDex;
using TeldaRia;
using static ZallaNix.UretimYonetimi.Operasyonlar.mdl_182_PO_Yazdirma;
using static ZallaNix.WMS.Operasyon.mdl_185_SiparisSeriNoYazdirma;
using PrintType = TeldaRia.enumarations.PrintType;

namespace BririLix.UretimYonetimi.Operasyonlar
{
    public partial class frm_294_PO_SeriNoYazdirma : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Helper behind every MesajGoster message box this form shows.
        /// </summary>
        readonly Sistem.Tools _tl;
        /// <summary>
        /// Parameter reader, used only by SetParameters.
        /// </summary>
        Params p = new Params();
        /// <summary>
        /// Server-side models, each built in the constructor from the current session. _mdl185
        /// serves most of the print chain (profile, box content, print data, confirmation, box
        /// checks), _mdl186 validates the PO and creates boxes, _mdl182 looks up and lists PO rows,
        /// and _mdl294 runs the stock check.
        /// </summary>
        private mdl_185_SiparisSeriNoYazdirma _mdl185;
        private mdl_182_PO_Yazdirma _mdl182;
        private mdl_186_SiparisKutuBarkoduOlusturma _mdl186;
        private mdl_294_PO_SeriNoYazdirma _mdl294;
        /// <summary>
        /// Reads a single order by GUID after a pick in the F10 dialog.
        /// </summary>
        private SIPARISLER_MDL _mdlsiparis;
        /// <summary>
        /// Print name passed to GetPrintProfile for the box-label form; the serial label uses an
        /// empty name instead.
        /// </summary>
        string printNameKoli = "KOLI";

        /// <summary>
        /// Rows of the selected PO; replaced wholesale by each listing and searched by
        /// btnYazdirma_Click when matching a serial suffix.
        /// </summary>
        private List<mdl_182_PO_Yazdirma.Evrak> _dataSource;
        public frm_294_PO_SeriNoYazdirma()
        {
            InitializeComponent();

            // Turned off so the ribbon menu does not take F10, letting it reach the F10 shortcut
            // bound to the btnPO editor button, which opens the PO picker.
            this.ribbon.Manager.UseF10KeyForMenu = false;

            _tl = new Sistem.Tools();
            _mdl182 = new mdl_182_PO_Yazdirma(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl294 = new mdl_294_PO_SeriNoYazdirma(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl185 = new mdl_185_SiparisSeriNoYazdirma(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl186 = new mdl_186_SiparisKutuBarkoduOlusturma(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlsiparis = new SIPARISLER_MDL();
            _dataSource = new List<mdl_182_PO_Yazdirma.Evrak>();
            // Binding the empty list first lets PopulateColumns create one column per Evrak
            // property before any data arrives.
            gridControl.DataSource = _dataSource;
            gridView.PopulateColumns();
            // Every column is made read-only; the grid is for viewing and for filtering through
            // the auto-filter row enabled in the designer.
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Of the status columns, only Yazdirildi stays visible.
            gridView.Columns["Sec"].Visible = false;
            gridView.Columns["AtisOnay"].Visible = false;
            gridView.Columns["SonKontrolOnay"].Visible = false;
            gridView.Columns["Onay"].Visible = false;
            gridView.Columns["Yazdirildi"].Visible = true;
        }

        /// <summary>
        /// Opens the PO picker: the typed text goes to _mdl182.POnumarası, and the JSON table it
        /// returns fills the F10 selection dialog. On a pick, the order is re-read by the picked
        /// GUID, its sip_aciklama2 becomes the displayed PO and the GUID goes into Tag, then a
        /// synthetic Enter hands off to btnPO_KeyDown for validation and listing.
        /// </summary>
        private void btnPO_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var response = _mdl182.POnumarası(btnPO.Text);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and re-enabled after it
                    // returns; most error branches in this form repeat this around MesajGoster.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<DataTable>(response.Sonuc);

                // The loading overlay is closed before ShowDialog so the modal picker is
                // reachable; f.GetValue(0) below is the value the rest of the method treats as the
                // order GUID.
                F10 f = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                f.ShowDialog();

                if (f.selected)
                {
                    response=_mdlsiparis.ReadData(Utilities.Oturum.o,Tools.getguid( f.GetValue(0)));
                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

               

                    SIPARISLER row = JsonConvert.DeserializeObject<SIPARISLER>(response.Sonuc);
                    btnPO.Text = row.sip_aciklama2;
                    btnPO.Tag = Tools.getguid(f.GetValue(0));
                    // A null sender is enough because btnPO_KeyDown reads only e.KeyCode; it sends
                    // the sip_aciklama2 text to PoNumarasıKontrol and sets Tag again from that
                    // reply.
                    btnPO_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }

                f.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Enter handler that validates the PO text and loads its rows; other keys are ignored.
        /// PoNumarasıKontrol must return the matching order as JSON. Its sip_aciklama2 and sip_Guid
        /// replace the text and Tag, so after this Tag holds the GUID as a string, whereas the
        /// picker path stores a Guid; later code reads Tag through Tools.getguid, Tools.getstring
        /// or ToString.
        /// </summary>
        private void btnPO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Empty text stops here, before any server call, and returns focus to the PO
                    // box.
                    if (string.IsNullOrEmpty(btnPO.Text))
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, "PO Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        btnPO.Focus();
                        return;
                    }

                    SharedForms.Loading.Show(Utilities.Oturum.o, this);
                    var response = _mdl186.PoNumarasıKontrol(btnPO.Text);
                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    SIPARISLER row = JsonConvert.DeserializeObject<SIPARISLER>(response.Sonuc);

                    btnPO.Text = row.sip_aciklama2;
                    btnPO.Tag = row.sip_Guid.ToString();

                    // Listing runs with the Tag just set; btnListele_ItemClick does not use its
                    // sender or args.
                    btnListele_ItemClick(null, null);

                    // Focus moves to the serial box so the next input is a serial.
                    txtSeriNo.Select();
                    SharedForms.Loading.Close();
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Clearing DataSource before reassigning makes the grid rebind even when _dataSource is
        /// the same list it already shows. BestFitColumns then sizes the columns to the large bold
        /// row font set in the designer.
        /// </summary>
        private void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = _dataSource;
            gridView.RefreshData();
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Requires a PO GUID in Tag, fetches the rows with _mdl182.Listele and swaps in the
        /// deserialized list, so the grid and the serial search in btnYazdirma_Click both see the
        /// new rows. Without a Tag it shows a message and returns before the loading overlay opens.
        /// </summary>
        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Tools.getstring( btnPO.Tag)))
                {
                    _tl.MesajGoster(this.Text, "PO Numarası Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var response = _mdl182.Listele(Tools.getguid(btnPO.Tag));
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                _dataSource = new List<mdl_182_PO_Yazdirma.Evrak>();
                _dataSource = JsonConvert.DeserializeObject<List<mdl_182_PO_Yazdirma.Evrak>>(response.Sonuc);

                RefreshGrid();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the PO text and Tag, so btnYazdirma_Click's text check and btnListele_ItemClick's
        /// Tag check both treat the PO as unselected, then rebinds the grid and refocuses the PO
        /// box.
        /// </summary>
        private void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnPO.Text = string.Empty;
            btnPO.Tag = string.Empty;

            RefreshGrid();
            btnPO.Focus();
        }

        /// <summary>
        /// Resolves print settings for one form: printName is empty for the serial label and
        /// printNameKoli for the box label. The profile fetched through _mdl185 must name both a
        /// report layout (RepxFormName) and a printer; if either is missing, Basarili is false and
        /// Sonuc holds the message. On success, Sonuc holds the JSON of a new PrintProfile that
        /// keeps only those two values plus fixed settings. Exceptions come back as a failed
        /// result, not thrown.
        /// </summary>
        private DefaultReturn GetPrintProfile(Guid sipGuid, string printName)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                result = _mdl185.GetPrintProfile(Tools.getguid(btnPO.Tag), printName);
                if (!result.Basarili) { return result; }

                PrintProfile p = JsonConvert.DeserializeObject<PrintProfile>(result.Sonuc);

                if (string.IsNullOrEmpty(p.RepxFormName))
                {
                    result.Basarili = false;
                    result.Sonuc = "Cariye Ait Form Tasarımı Bulunamadı!";
                    return result;
                }

                if (string.IsNullOrEmpty(p.PrinterName))
                {
                    result.Basarili = false;
                    result.Sonuc = "Yazdırılacak Yazıcı Ayarını Yapınız!";
                    return result;
                }

                // The fixed fields ask for designer printing to the profile's printer with no
                // export. printname stays empty here and the caller sets it for the box label.
                PrintProfile g = new PrintProfile();
                g.exp = enumarations.exportoptions.None;
                g.filename = string.Empty;
                g.formsecme = enumarations.PrintFormSec.SiparisFormu;
                g.menuno = (short)p185_SiparisSeriNoYazdirma.Projection;
                g.printname = string.Empty;
                g.printtype = enumarations.PrintType.Designer;
                g.printerSecimi = enumarations.PrinterSecimi.Yonlendirilmis;
                g.PrinterName = p.PrinterName;
                g.RepxFormName = p.RepxFormName;

                result.Basarili = true;
                result.Sonuc = Tools.tojson(g);
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Default offered in the box-count prompt; 0 until SetParameters runs.
        /// </summary>
        int _kutuSayisi = 0;
        /// <summary>
        /// When true, btnYazdirma_Click skips YazdirmaKontrol, so a serial can be sent to print
        /// again; false until SetParameters runs.
        /// </summary>
        bool _TekrarYazdirma = false;
        /// <summary>
        /// Reads both values from the parameter store for the current user under the
        /// p182_POYazdirma projection. GonderilecekSeriSiniri becomes the default box count through
        /// Tools.Tamsayi, and PoNoSeriNoYazdirmaHareketleri becomes the reprint switch through
        /// Tools.getbool.
        /// </summary>
        public void SetParameters()
        {
            var tp_KutuHacmi = p.ParametreOku(Utilities.Oturum.o, (int)p182_POYazdirma.Projection, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.GonderilecekSeriSiniri);
            _kutuSayisi = Tools.Tamsayi(tp_KutuHacmi.sonuc);

            var tp_TekrarYazdirma = p.ParametreOku(Utilities.Oturum.o, (int)p182_POYazdirma.Projection, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.PoNoSeriNoYazdirmaHareketleri);
            _TekrarYazdirma = Tools.getbool(tp_TekrarYazdirma.sonuc);
        }

        /// <summary>
        /// Focus goes to the PO box, and the parameters are read again each time Load fires.
        /// </summary>
        private void frm_294_PO_SeriNoYazdirma_Load(object sender, EventArgs e)
        {
            btnPO.Select();
            SetParameters();
        }

        /// <summary>
        /// Gives the box-count input dialog the same icon as this form.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            XtraForm form = e.Form;
            form.Icon = this.Icon;
        }

        /// <summary>
        /// Prints the label for the row focused in the grid. It follows the same chain as
        /// btnYazdirma_Click, starting from that row's serial. It makes no StokKontrol,
        /// YazdirmaKontrol or YazdirmaOnay calls and does not clear the serial box at the end.
        /// </summary>
        private void btnyazdir_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var seldr = (mdl_182_PO_Yazdirma.Evrak)gridView.GetFocusedRow();
                gridView.PostEditor();

                if (string.IsNullOrEmpty(Tools.getstring(btnPO.Text)))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "PO Numarası Geçersiz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var response = _mdl185.KutuIcerikKontrol(Tools.getguid(btnPO.Tag), seldr.Serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // A count of 0 opens the same box-count prompt as in btnYazdirma_Click and creates
                // the boxes before printing.
                int count = Tools.Tamsayi(response.Sonuc);
                if (count == 0)
                {
                    try
                    {

                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = this.Text;
                        args.Prompt = "Kutu Sayısı";
                        args.DefaultButtonIndex = 0;
                        args.Showing += Args_Showing;
                        SpinEdit seditor = new SpinEdit();
                        args.Editor = seditor;
                        args.DefaultResponse = _kutuSayisi;

                        object result = XtraInputBox.Show(args);

                        if (result == null) { return; }

                        mdl_186_SiparisKutuBarkoduOlusturma.Evrak p = new mdl_186_SiparisKutuBarkoduOlusturma.Evrak();
                        p.SipGuid = Tools.getguid(btnPO.Tag);
                        p.KutuSayısı = Tools.Tamsayi(result);
                        p.SiparisPONumarası = btnPO.Text;

                        response = _mdl186.KutuOlusturma(p);
                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Enabled = true;
                    }
                }

                response = _mdl185.Yazdir(Tools.getguid(btnPO.Tag), seldr.Serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var ds = JsonConvert.DeserializeObject<DataSet>(response.Sonuc);
                response = GetPrintProfile(Tools.getguid(btnPO.Tag), string.Empty);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var p1 = JsonConvert.DeserializeObject<PrintProfile>(response.Sonuc);
                var printer = new PrintFunctions();
                response = printer.FormYazdir(Utilities.Oturum.o, p1, ds, this, 1);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                response = _mdl185.KoliKontrol(Tools.getguid(btnPO.Tag), seldr.Serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // KoliKontrol's reply chooses among the same three outcomes described in
                // btnYazdirma_Click.
                var r = JsonConvert.DeserializeObject<KoliYazidirmaKontrol>(response.Sonuc);
                if (!r.KoliYazdirilmismi && !r.RafaKoyunuz)
                {
                    response = _mdl185.SonKutuRafKontrolu(btnPO.Tag.ToString(), seldr.Serino);
                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }
                    
                    DialogResult dialogResult = XtraMessageBox.Show("Kutu Barkodu Yazdırılsın Mı?" + Environment.NewLine, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        //yazdırma
                        response = _mdl185.KoliYazdildi(Tools.getstring(r.Message));
                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        ds = JsonConvert.DeserializeObject<DataSet>(response.Sonuc);
                        response = GetPrintProfile(Tools.getguid(btnPO.Tag), printNameKoli);

                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        PrintProfile p2 = JsonConvert.DeserializeObject<PrintProfile>(response.Sonuc);
                        p2.printname = printNameKoli;
                        response = printer.FormYazdir(Utilities.Oturum.o, p2, ds, this, 1);
                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                    }
                }
                else if (r.RafaKoyunuz)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Ürünü Rafa Koyunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    Temizlik(false);
                    return;
                }

                // Reached when no box prompt ran, after the box prompt, or when the box label was
                // already printed and no shelving is requested.
                response = _mdl185.KoliTamamlandıKontrol(btnPO.Tag.ToString(), seldr.Serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                if (response.Sonuc != string.Empty)
                {
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                Temizlik(false);

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Only true clears the PO text and refocuses the PO box; Tag and the grid stay as they
        /// are. Every call in this form passes false, which changes nothing.
        /// </summary>
        public void Temizlik(bool FullTemizle)
        {
            if (FullTemizle)
            {
                btnPO.Text = string.Empty;
                btnPO.Focus();
            }
        }

        /// <summary>
        /// Main print path; each step ends the method with a warning if it fails. Steps, in order:
        /// match exactly one listed serial ending in the typed text, StokKontrol, YazdirmaKontrol
        /// unless reprints are allowed, box creation when KutuIcerikKontrol reports 0, fetch print
        /// data and print the label, YazdirmaOnay, then the box-label and completion checks. On
        /// full success the serial box is emptied and refocused for the next entry.
        /// </summary>
        private void btnYazdirma_Click(object sender, EventArgs e)
        {
            try
            {
                gridView.PostEditor();

                if (string.IsNullOrEmpty(Tools.getstring(btnPO.Text)))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "PO Numarası Geçersiz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                int telsz = txtSeriNo.Text.Length;
                // A row matches when its Serino ends with the typed text. Typing "0457" matches
                // both "A100457" and "B200457" and hits the multiple-match warning; against
                // "A100457" and "A100458" it selects only the first. Empty input has length 0, and
                // every non-null Serino ends with "", so it succeeds only when exactly one listed
                // row has a serial.
                var li = _dataSource.FindAll(x => x.Serino != null && x.Serino.Length >= telsz && x.Serino.Substring(x.Serino.Length - telsz) == txtSeriNo.Text);
                if (li.Count == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Girmiş Olduğunuz Veriye Ait Seri No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                if (li.Count > 1)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Girmiş Olduğunuz Veriye Birden Fazla Seri No Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // From here on the full serial from the matched row is used, not the typed suffix.
                string serino = Tools.getstring(li[0].Serino);
                var response = _mdl294.StokKontrol(serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // With reprints disallowed, YazdirmaKontrol must pass before anything prints.
                if (!_TekrarYazdirma)
                {
                    response = _mdl185.YazdirmaKontrol(serino);
                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }

                // The loading overlay opens only after the local, stock and reprint checks have
                // passed.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                response = _mdl185.KutuIcerikKontrol(Tools.getguid(btnPO.Tag), serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // KutuIcerikKontrol returns a number in Sonuc. 0 makes the operator enter a box
                // count, prefilled with _kutuSayisi, and KutuOlusturma creates that many for the
                // order, carrying its GUID and PO text. Cancelling the prompt (null result) leaves
                // the method without printing.
                int count = Tools.Tamsayi(response.Sonuc);
                if (count == 0)
                {
                    try
                    {
                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = this.Text;
                        args.Prompt = "Kutu Sayısı";
                        args.DefaultButtonIndex = 0;
                        args.Showing += Args_Showing;
                        SpinEdit seditor = new SpinEdit();
                        args.Editor = seditor;
                        args.DefaultResponse = _kutuSayisi;

                        object result = XtraInputBox.Show(args);

                        if (result == null) { return; }

                        mdl_186_SiparisKutuBarkoduOlusturma.Evrak p = new mdl_186_SiparisKutuBarkoduOlusturma.Evrak();
                        p.SipGuid = Tools.getguid(btnPO.Tag);
                        p.KutuSayısı = Tools.Tamsayi(result);
                        p.SiparisPONumarası = btnPO.Text;

                        response = _mdl186.KutuOlusturma(p);
                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Enabled = true;
                    }
                }

                response = _mdl185.Yazdir(Tools.getguid(btnPO.Tag), serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Print data arrives as a JSON DataSet and is paired with the serial-label profile
                // requested by an empty print name.
                var ds = JsonConvert.DeserializeObject<DataSet>(response.Sonuc);
                response = GetPrintProfile(Tools.getguid(btnPO.Tag), string.Empty);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var p1 = JsonConvert.DeserializeObject<PrintProfile>(response.Sonuc);
                var printer = new PrintFunctions();
                response = printer.FormYazdir(Utilities.Oturum.o, p1, ds, this, 1);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Called only after FormYazdir reports success, so a failed print leaves the
                // serial unconfirmed.
                response = _mdl185.YazdirmaOnay(serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                response = _mdl185.KoliKontrol(Tools.getguid(btnPO.Tag), serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // KoliKontrol's result picks one of three outcomes. With neither flag set, it runs
                // the last-box shelf check and a yes/no prompt for the box barcode. RafaKoyunuz
                // shows the shelve warning and ends the method before the completion check,
                // leaving the serial text in place. KoliYazdirilmismi alone falls through to the
                // completion check.
                var r = JsonConvert.DeserializeObject<KoliYazidirmaKontrol>(response.Sonuc);
                if (!r.KoliYazdirilmismi && !r.RafaKoyunuz)
                {
                    response = _mdl185.SonKutuRafKontrolu(btnPO.Tag.ToString(), serino);
                    if (!response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                    }

                    DialogResult dialogResult = XtraMessageBox.Show("Kutu Barkodu Yazdırılsın Mı?" + Environment.NewLine, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only Yes prints the box label: r.Message is passed to KoliYazdildi, and the
                    // JSON DataSet it returns is printed with the printNameKoli profile. No goes
                    // straight to the completion check.
                    if (dialogResult == DialogResult.Yes)
                    {
                        //yazdırma
                        response = _mdl185.KoliYazdildi(Tools.getstring(r.Message));
                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        ds = JsonConvert.DeserializeObject<DataSet>(response.Sonuc);
                        response = GetPrintProfile(Tools.getguid(btnPO.Tag), printNameKoli);

                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        PrintProfile p2 = JsonConvert.DeserializeObject<PrintProfile>(response.Sonuc);
                        // printname is set here because GetPrintProfile always returns it empty.
                        p2.printname = printNameKoli;
                        response = printer.FormYazdir(Utilities.Oturum.o, p2, ds, this, 1);
                        if (!response.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                    }
                }
                else if (r.RafaKoyunuz)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Ürünü Rafa Koyunuz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    Temizlik(false);
                    return;
                }

                response = _mdl185.KoliTamamlandıKontrol(btnPO.Tag.ToString(), serino);
                if (!response.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // A non-empty Sonuc from KoliTamamlandıKontrol is shown as information; an empty
                // one shows nothing, and either way the flow goes on.
                if (response.Sonuc != string.Empty)
                {
                    _tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                Temizlik(false);

                SharedForms.Loading.Close();
                // Clearing and selecting the serial box readies it for the next entry. The early
                // returns above skip this and leave the text in place for correction.
                txtSeriNo.Text = string.Empty;
                txtSeriNo.Select();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in the serial box runs the same path as the Yazdirma button; btnYazdirma_Click
        /// does not use its null arguments.
        /// </summary>
        private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnYazdirma_Click(null, null);
            }
        }
    }
}
