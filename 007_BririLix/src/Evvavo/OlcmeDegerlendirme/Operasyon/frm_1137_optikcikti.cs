/*
 * Builds a fixed-width optical-output text file for one exam session, with one line per
 * respondent. On load, the form fills a grid lookup with the sessions returned as JSON by
 * mdl.SinavListesi, keyed by oturum_guid. The Oluştur button runs six queries against the master
 * database on one connection and turns each result into a typed list. It then joins those lists in
 * memory per responding user, writing padded identity fields and then the answers course by
 * course. The ellipsis button on the path box picks the target folder, and the file name comes
 * from the selected session row.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using BririLix.Sistem;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    public class frm_1137_optikcikti : RibbonForm
    {
        /// <summary>
        /// Built in the constructor from the current session; Load reads the session list through
        /// it, and the button handler casts the selected lookup row to its SINAVLISTESI type.
        /// </summary>
        mdl_1137_optikcikti mdl;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl panelControl1;
        private GridLookUpEdit lookupsinav;
        private GridView gridLookUpEdit1View;
        private LabelControl labelControl1;
        private BarButtonItem btnhesapla;
        private LabelControl labelControl3;
        private ButtonEdit txtfilepath;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so that every control exists before Load fires and reads
        /// mdl.
        /// </summary>
        public frm_1137_optikcikti()
        {
            InitializeComponent();
            mdl = new mdl_1137_optikcikti(Oturum.o, Oturum.o.session);
        }

        /// <summary>
        /// Shows the loading overlay, then fills the lookup; on a failed SinavListesi call, m.Sonuc
        /// holds the message text rather than JSON, so the method closes the overlay, shows it and
        /// stops.
        /// </summary>
        private void frm_1137_optikcikti_Load(object sender, EventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);

                var m = mdl.SinavListesi();
                if (!m.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster($"{this.Text}", m.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // On success, Sonuc is a JSON array of sessions; because ValueMember is
                // oturum_guid, the lookup's EditValue becomes the guid that the export queries use
                // as @oturumguid.
                var dt = JsonConvert.DeserializeObject<List<mdl_1137_optikcikti.SINAVLISTESI>>(m.Sonuc);
                lookupsinav.Properties.DataSource = dt;
                lookupsinav.Properties.ValueMember = "oturum_guid";
                lookupsinav.Properties.DisplayMember = "oturum_adi";
                // Generates popup grid columns from the properties of the bound list before the
                // auto-filter row and best-fit settings take effect.
                lookupsinav.Properties.PopulateViewColumns();
                lookupsinav.Properties.View.OptionsView.ShowAutoFilterRow = true;
                lookupsinav.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster($"{this.Text}", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so tl is ready for messages in Load
        /// and in the button handler.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();

        /// <summary>
        /// Row shape for session participation; kat_kitapcikturu picks which booklet's answer key
        /// is used for that user.
        /// </summary>
        private class REEL_SINAV_KATILIMI
        {
            public int kat_id { get; set; }
            public int kat_userid { get; set; }
            public Guid kat_ogrenciguid { get; set; }
            public Guid kat_oturumguid { get; set; }
            public string kat_kitapcikturu { get; set; }

        }

        /// <summary>
        /// One row per master question per booklet: cvpms_guid matches response_cvpmsguid, and
        /// cvp_soruno orders questions inside a booklet.
        /// </summary>
        public class CEVAP_ANAHTARI
        {
            public Guid cvpms_guid { get; set; }
            public int sdl_sirano { get; set; }
            public string ders_adi { get; set; }
            public int cvpms_soruno { get; set; }
            public string cvp_kitapcikadi { get; set; }
            public int cvp_soruno { get; set; }

        }
        /// <summary>
        /// user_kod is compared with the student's ogr_tcno to go from a responding user to a
        /// student row.
        /// </summary>
        public class USERS
        {
            public int user_id { get; set; }
            public string user_kod { get; set; }

        }
        /// <summary>
        /// veliceptelefonu is an empty string, never null, for students without a parent row,
        /// because of the ISNULL in the query.
        /// </summary>
        public class OGRENCILER
        {
            public Guid ogr_guid { get; set; }
            public string ogr_tcno { get; set; }
            public string ogr_adi { get; set; }
            public string ogr_soyadi { get; set; }
            public string ogr_ceptelefonu { get; set; }

            public string veliceptelefonu { get; set; }

        }

        /// <summary>
        /// kayitnumarasi is 0 and sinifsubekodu is empty when the left joins find no row, again due
        /// to ISNULL.
        /// </summary>
        public class SINIFSUBE
        {
            public string subekodu { get; set; }
            public Guid ogrenciguid { get; set; }
            public int kayitnumarasi { get; set; }
            public string sinifsubekodu { get; set; }

        }

        /// <summary>
        /// Checks the inputs, loads every needed table, builds the whole file in memory with sb and
        /// writes it once at the end.
        /// </summary>
        private void btnhesapla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (lookupsinav.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster($"{this.Text}", "Sınav Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                if (string.IsNullOrEmpty(txtfilepath.Text))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster($"{this.Text}", "Dosya Yolu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Show(Oturum.o, this);

                StringBuilder sb = new StringBuilder();


                // The connection is switched to the session's master database before any query;
                // one command object is reused, so its parameters are cleared before each new
                // text.
                using (SqlConnection c = new SqlConnection(Oturum.o.connectionstring))
                {
                    c.Open();
                    c.ChangeDatabase(Oturum.o.session.masterdb);

                    var command = c.CreateCommand();

                    // dt.tojson followed by DeserializeObject turns each DataTable into a typed
                    // list; the same pattern repeats for every query below.
                    command.CommandText = "select * from REEL_ONLINE_SINAV_RESPONSE with(nolock) where response_oturumguid=@oturumguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@oturumguid", (lookupsinav.EditValue).getguid());
                    var fill = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();

                    fill.Fill(dt);

                    var cevaplar = JsonConvert.DeserializeObject<List<REEL_ONLINE_SINAV_RESPONSE>>(dt.tojson());

                    command.CommandText = "SELECT * FROM REEL_SINAV_KATILIMI with(nolock) where kat_oturumguid=@oturumguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@oturumguid", (lookupsinav.EditValue).getguid());
                    fill = new SqlDataAdapter(command);
                    dt = new DataTable();

                    fill.Fill(dt);

                    var katilimlar = JsonConvert.DeserializeObject<List<REEL_SINAV_KATILIMI>>(dt.tojson());

                    // Joins the master key, booklet key, session course list and course names,
                    // giving course order, course name and per-booklet question number for each
                    // question.
                    command.CommandText = "select \r\ncvpms_guid\r\n,sdl_sirano\r\n,ders_adi\r\n,cvpms_soruno\r\n,cvp_kitapcikadi\r\n,cvp_soruno\r\nfrom REEL_MASTER_CEVAP_ANAHTARI with(nolock) \r\nINNER JOIN REEL_KITAPCIK_CEVAP_ANAHTARI with(nolock) on cvp_cvpmsguid= cvpms_guid\r\nINNER JOIN REEL_SINAV_DERS_LISTESI with(nolock) on sdl_guid = cvpms_sdlguid\r\nINNER JOIN REEL_DERSLER with(nolock) on ders_guid = sdl_dersguid\r\nwhere cvpms_oturumguid=@oturumguid";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@oturumguid", (lookupsinav.EditValue).getguid());
                    fill = new SqlDataAdapter(command);
                    dt = new DataTable();

                    fill.Fill(dt);

                    var cevapanahtari = JsonConvert.DeserializeObject<List<CEVAP_ANAHTARI>>(dt.tojson());

                    // Takes no parameter, so the cleared collection stays empty; every user with
                    // user_tip 4 is loaded.
                    command.CommandText = "select user_id,user_kod from REEL_KULLANICILAR with(nolock) where user_tip=4";
                    command.Parameters.Clear();
                    fill = new SqlDataAdapter(command);
                    dt = new DataTable();

                    fill.Fill(dt);

                    var users = JsonConvert.DeserializeObject<List<USERS>>(dt.tojson());

                    // Loads every student regardless of session, with the parent's mobile number
                    // through a left join.
                    command.CommandText = @"select ogr_guid, ogr_tcno, ogr_adi, ogr_soyadi, ogr_ceptelefonu, ISNULL(veli_ceptelefonu, '') AS veliceptelefonu from REEL_OGRENCILER with(nolock)
                    LEFT JOIN REEL_VELI_BILGILERI with(nolock) on veli_guid = ogr_ogrencivelisi";
                    command.Parameters.Clear();
                    fill = new SqlDataAdapter(command);
                    dt = new DataTable();

                    fill.Fill(dt);

                    var ogrenciler = JsonConvert.DeserializeObject<List<OGRENCILER>>(dt.tojson());


                    // Class and branch rows are limited to the current academic year from the
                    // session; students with no row for that year are skipped later.
                    command.CommandText = @"select ogrdzy_subekodu as subekodu, ogrdzy_ogrenciguid as ogrenciguid,ISNULL(ko_kayitnumarasi,0) as kayitnumarasi,ISNULL(snfsube_kodu,'') as sinifsubekodu 
from REEL_OKULSINIFDUZEYBILGILERI with(NOLOCK)
leFT JOIN REEL_SINIIF_SUBELERI with(nolock) on snfsube_guid = ogrdzy_sinifsubeguid
LEFT JOIN REEL_KAYITLI_OGRENCILER with(nolock) on ko_sinifguid = ogrdzy_guid
WHERE ogrdzy_akademikyilkodu = @akademikyilkodu";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@akademikyilkodu", Oturum.o.session.evvavo.akademikyil);
                    fill = new SqlDataAdapter(command);
                    dt = new DataTable();

                    fill.Fill(dt);

                    var sinifsubeleri = JsonConvert.DeserializeObject<List<SINIFSUBE>>(dt.tojson());

                    var sayi = 1;
                    // toplam counts distinct responding users, including those skipped below, so
                    // the written line count can be lower.
                    var toplam = cevaplar.GroupBy(x => new { x.response_userid }).Count();

                    // Each user goes through a user → student → class chain; a miss at any step
                    // skips the user with no line and no message, and Find keeps only the first
                    // match.
                    foreach (var user in cevaplar.GroupBy(x => new { x.response_userid }))
                    {
                        var finduser = users.Find(x => x.user_id == user.Key.response_userid);

                        if (finduser == null) continue;

                        var findogrenci = ogrenciler.Find(x => x.ogr_tcno == finduser.user_kod);

                        if (findogrenci == null) continue;

                        var dtt = sinifsubeleri.Find(x => x.ogrenciguid == findogrenci.ogr_guid);

                        if (dtt == null) continue;

                        sb.Append("Adı=*" + findogrenci.ogr_adi);

                        // The loop runs while deger <= 25, so a name of length n gets 26 − n
                        // spaces; "Ali" (3) gets 23 and fills 26 characters, while names longer
                        // than 25 are written as they are, with no padding.
                        var deger = findogrenci.ogr_adi.Length;

                        while (deger <= 25)
                        {
                            sb.Append(" ");
                            deger++;
                        }
                        sb.Append("* ");

                        sb.Append("Soyadı=*" + findogrenci.ogr_soyadi);

                        deger = findogrenci.ogr_soyadi.Length;

                        while (deger <= 25)
                        {
                            sb.Append(" ");
                            deger++;
                        }
                        sb.Append("* ");

                        sb.Append("TCNO=*");

                        // Left-pads with zeros to 16 characters: an 11-digit number gets 5 zeros
                        // in front.
                        deger = findogrenci.ogr_tcno.Length;

                        while (deger <= 15)
                        {
                            sb.Append("0");
                            deger++;
                        }
                        sb.Append(findogrenci.ogr_tcno + "* ");

                        sb.Append("ŞubeKodu=*" + dtt.subekodu);

                        // Pads the branch code with spaces to 11 characters; a 2-character code
                        // gets 9 spaces.
                        deger = dtt.subekodu.Length;

                        while (deger <= 10)
                        {
                            sb.Append(" ");
                            deger++;
                        }
                        sb.Append("* ");


                        sb.Append("ÖğrenciNo=*");

                        // Left-pads the registration number with zeros to 11 digits; 1234 becomes
                        // 00000001234, and a missing number (0) becomes eleven zeros.
                        deger = dtt.kayitnumarasi.ToString().Length;

                        while (deger <= 10)
                        {
                            sb.Append("0");
                            deger++;
                        }
                        sb.Append(dtt.kayitnumarasi.ToString() + "* ");



                        sb.Append("ÖğrenciTel=*");

                        // Trims, then zero-pads to 11 characters; an empty number becomes eleven
                        // zeros, and the same rule applies to the parent's phone below.
                        deger = findogrenci.ogr_ceptelefonu.Trim().Length;

                        while (deger <= 10)
                        {
                            sb.Append("0");
                            deger++;
                        }
                        sb.Append(findogrenci.ogr_ceptelefonu.Trim() + "* ");


                        sb.Append("VeliTel=*");

                        deger = findogrenci.veliceptelefonu.Trim().Length;

                        while (deger <= 10)
                        {
                            sb.Append("0");
                            deger++;
                        }
                        sb.Append(findogrenci.veliceptelefonu.Trim() + "* ");


                        sb.Append("SınıfKodu=*" + dtt.sinifsubekodu);

                        deger = dtt.sinifsubekodu.Length;

                        while (deger <= 10)
                        {
                            sb.Append(" ");
                            deger++;
                        }
                        sb.Append("* ");

                        // Defaults to booklet A when the user has no participation row; otherwise
                        // the stored booklet type selects the key rows.
                        var kitapcik = "A";

                        var st = katilimlar.Find(x => x.kat_userid == user.Key.response_userid);

                        if (st != null)
                        {
                            kitapcik = st.kat_kitapcikturu.getstring();
                        }

                        sb.Append("Kitapçık=*" + kitapcik + "* ");

                        // Course sections follow sdl_sirano order, with one "name=*…* " block per
                        // course, even when the user's booklet has no questions in it.
                        foreach (var ders in cevapanahtari.GroupBy(x => new { x.sdl_sirano, x.ders_adi }).OrderBy(x => x.Key.sdl_sirano))
                        {

                            sb.Append(ders.Key.ders_adi + "=*");


                            // Questions are filtered by booklet and course name and ordered by
                            // booklet question number, so each character lines up with a question
                            // position.
                            foreach (var soru in cevapanahtari.Where(x => x.cvp_kitapcikadi == kitapcik && x.ders_adi == ders.Key.ders_adi).OrderBy(x => x.cvp_soruno))
                            {
                                // A missing response row or an empty answer writes one space,
                                // which keeps later answers in their positions; a stored answer is
                                // appended exactly as saved.
                                var cvp = cevaplar.Find(x => x.response_userid == user.Key.response_userid && x.response_cvpmsguid == soru.cvpms_guid);

                                if (cvp != null)
                                {
                                    if (string.IsNullOrEmpty(cvp.response_cevap))
                                    {
                                        sb.Append(" ");
                                    }
                                    else
                                    {
                                        sb.Append(cvp.response_cevap);
                                    }
                                }
                                else
                                {
                                    sb.Append(" ");
                                }
                            }
                            sb.Append("* ");
                        }

                        sb.AppendLine();
                        sayi++;
                        // Updates the overlay's progress text as "sayi/toplam" after each written
                        // line.
                        SharedForms.Loading.Description(sayi.ToString() + "/" + toplam.ToString());
                    }

                    // The selected session row supplies the exam and session names for the file
                    // name.
                    var secilen = (mdl_1137_optikcikti.SINAVLISTESI)lookupsinav.GetSelectedDataRow();

                    // The second-resolution timestamp makes the name unique per run, e.g. "Exam
                    // Session 20240101120000.txt" in the chosen folder.
                    string path = $"{txtfilepath.Text}\\{secilen.snv_adi.TrimEnd()} {secilen.oturum_adi.TrimEnd()} {DateTime.Now.ToString("yyyyMMddHHmmss")}.txt";

                    // A new file is written with WriteLine, adding one more line break after the
                    // text; an existing path is overwritten with the text as built.
                    if (!System.IO.File.Exists(path))
                    {
                        using (System.IO.StreamWriter sw = System.IO.File.CreateText(path))
                        {
                            sw.WriteLine(sb.ToString());
                        }
                    }
                    else
                    {
                        System.IO.File.WriteAllText(path, sb.ToString());
                    }

                    SharedForms.Loading.Close();

                    // Answering Yes opens the file through the shell's default program for .txt.
                    var msg = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (msg == DialogResult.Yes)
                        System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                // Any failure, in SQL, deserialization or file access, ends here; the using block
                // has already disposed the connection, the form is re-enabled and the full
                // exception text is shown.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster($"{this.Text}", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The dialog result is not checked; if nothing is chosen, SelectedPath stays empty and the
        /// export stops with the path warning.
        /// </summary>
        private void txtfilepath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.ShowDialog();
            txtfilepath.Text = fd.SelectedPath;
        }

        /// <summary>
        /// Disposes designer components and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup for the ribbon, the Oluştur button, the session lookup with its popup
        /// grid, the folder box with its ellipsis (F10) button, and the wiring of the ItemClick,
        /// ButtonClick and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_1137_optikcikti));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.ribbon = new RibbonControl();
            this.btnhesapla = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.panelControl1 = new PanelControl();
            this.labelControl3 = new LabelControl();
            this.txtfilepath = new ButtonEdit();
            this.lookupsinav = new GridLookUpEdit();
            this.gridLookUpEdit1View = new GridView();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.ribbon)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtfilepath.Properties)).BeginInit();
            ((ISupportInitialize)(this.lookupsinav.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnhesapla});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 2;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(564, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnhesapla
            // 
            this.btnhesapla.Caption = "Oluştur";
            this.btnhesapla.Id = 1;
            this.btnhesapla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnhesapla.ImageOptions.SvgImage")));
            this.btnhesapla.Name = "btnhesapla";
            this.btnhesapla.ItemClick += new ItemClickEventHandler(this.btnhesapla_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnhesapla);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 485);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(564, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtfilepath);
            this.panelControl1.Controls.Add(this.lookupsinav);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(564, 75);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Dosya Yolu";
            // 
            // txtfilepath
            // 
            this.txtfilepath.EditValue = "";
            this.txtfilepath.Location = new System.Drawing.Point(137, 41);
            this.txtfilepath.MenuManager = this.ribbon;
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default)});
            this.txtfilepath.Size = new System.Drawing.Size(195, 20);
            this.txtfilepath.TabIndex = 25;
            this.txtfilepath.ButtonClick += new ButtonPressedEventHandler(this.txtfilepath_ButtonClick);
            // 
            // lookupsinav
            // 
            this.lookupsinav.EditValue = "Oturum Seçiniz";
            this.lookupsinav.Location = new System.Drawing.Point(137, 15);
            this.lookupsinav.MenuManager = this.ribbon;
            this.lookupsinav.Name = "lookupsinav";
            this.lookupsinav.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lookupsinav.Properties.NullText = "Oturum Seçiniz..";
            this.lookupsinav.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupsinav.Size = new System.Drawing.Size(195, 20);
            this.lookupsinav.TabIndex = 22;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "Değerlendirilecek Sınav";
            // 
            // frm_1137_optikcikti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 509);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1137_optikcikti";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1137_optikcikti";
            this.Load += new EventHandler(this.frm_1137_optikcikti_Load);
            ((ISupportInitialize)(this.ribbon)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtfilepath.Properties)).EndInit();
            ((ISupportInitialize)(this.lookupsinav.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
