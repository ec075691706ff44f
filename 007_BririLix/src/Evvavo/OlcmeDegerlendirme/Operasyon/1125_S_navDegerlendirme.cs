/*
 * Scores an optical-reader text export for one exam, then shows, exports, saves and prints the
 * results. The constructor loads per-lesson question counts and coefficients and builds a fixed
 * column layout for the reader lines. Choosing an exam in txtsinavadi stores its guid in that
 * editor's ToolTip and loads the exam's lessons, booklets and answer key, so it must come before
 * Değerlendir. Değerlendir slices each file line into a student with one answer block per test,
 * marks each block against the key, totals nets and points, ranks the students and builds
 * per-question statistics. These results feed the summary grid, the Excel export and the save
 * call, and the PDF button prints per-applicant reports through a chosen template.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System.Collections.Generic;
using ReelClassLibrary.Evvavo.Kartlar;
using Newtonsoft.Json;
using System.Linq;
using System.ComponentModel;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;
using System.Diagnostics;
using System.IO;
using System.Data;
using static TeldaRia.CommonControls;
using DevExpress.XtraEditors;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    public partial class frm_1125_SınavDegerlendirme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the models on the current session, loads the lesson coefficient rows and lays out
        /// the optical columns. Each failure branch closes the loading form, shows the message and
        /// returns, which skips the rest of the layout and leaves both grids unbound.
        /// </summary>
        public frm_1125_SınavDegerlendirme()
        {
            InitializeComponent();

            mdlsinav = new mdl_1123_sinavtanitim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlcevap = new mdl_1124_cevapanahtari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdldegerlendirme = new mdl_1125_sinavdegerlendirme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            // Empty lists let the handlers run queries before an exam is picked;
            // txtsinavadi_ButtonClick later replaces the answer key, booklet and lesson lists.
            dscevap = new List<REEL_MASTER_CEVAP_ANAHTARI>();
            dskitap = new List<REEL_SINAV_KITAPCIKLARI>();
            dsbranslistesi = new List<REEL_SINAV_DERS_LISTESI>();
            dsanaliz = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();

            dssorukatsayi = new List<SORUKATSAYI>();
            dsozet = new List<OZET>();

            // The exam guid is read from the ToolTip of txtsinavadi, which the designer leaves
            // unset, so this lookup runs before any exam is chosen. A later pick does not repeat
            // it, so dssorukatsayi and the test widths below keep what this call returned.
            TeldaRia.DefaultReturn rs = mdldegerlendirme.SoruKatsayiListesi(TeldaRia.Tools.getguid(txtsinavadi.ToolTip));
            if (!rs.Basarili)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }

            // Each row becomes one SORUKATSAYI. The stored per-question point comes from the
            // sorupuani column into sorupuan, and the coefficient goes through Tamsayi, so it is
            // held as a whole number.
            var snvariable = JsonConvert.DeserializeObject<DataTable>(rs.Sonuc);
            for (int i = 0; i < snvariable.Rows.Count; i++)
            {
                SORUKATSAYI sr = new SORUKATSAYI();
                sr.sirano = TeldaRia.Tools.Tamsayi(snvariable.Rows[i]["sirano"]);
                sr.dersadi = TeldaRia.Tools.getstring(snvariable.Rows[i]["dersadi"]);
                sr.sorusayisi = TeldaRia.Tools.Tamsayi(snvariable.Rows[i]["sorusayisi"]);
                sr.sorukatsayi = TeldaRia.Tools.Tamsayi(snvariable.Rows[i]["sorukatsayi"]);
                sr.sorupuan = TeldaRia.Tools.getdeci(snvariable.Rows[i]["sorupuani"]);
                dssorukatsayi.Add(sr);
            }
            // Divides the 500 maximum by the sum of coefficient times question count over all
            // lessons. For example, 20 questions at 4 and 20 at 1 give 80 + 20 = 100, so the
            // result is 5. With no rows, or all products zero, the sum is 0 and decimal division
            // throws DivideByZeroException, which nothing in the constructor catches.
            sorukatsayi = maxpuan / dssorukatsayi.Sum(x => x.dersdegeri);

            // Each OPTIKFORMKOLONBILGILERI names a field, its 1-based start column on a reader
            // line and its width. Only entries with isaretli set are read, and btnoku_ItemClick
            // orders them by start, so the order they are added in here does not matter.
            OPTIKFORMKOLONBILGILERI tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;

            //Kitapçık Türü burada

            tmp.alanadi = "kitapcikturu";
            // Start 24 with width 1 is the 24th character of the line, read as Substring(23, 1).
            tmp.baslangic = 24;
            tmp.uzunluk = 1;
            dsoptikkolonlar.Add(tmp);

            //Şube Kodu Burada

            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "subekodu";
            // The two-character subekodu field covers columns 5 and 6.
            tmp.baslangic = 5;
            tmp.uzunluk = 2;
            dsoptikkolonlar.Add(tmp);

            //Ad Burada

            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "ad";
            // The 12-character ad field covers columns 195 to 206; this is the value the summary
            // shows as the name.
            tmp.baslangic = 195;
            tmp.uzunluk = 12;
            dsoptikkolonlar.Add(tmp);

            //Adsoyad Burada

            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "adsoyad";
            tmp.baslangic = 210;
            tmp.uzunluk = 12;
            dsoptikkolonlar.Add(tmp);

            //Test1 Turkce Burada
            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "test1";
            // A test width is the question count of the coefficient row with the matching sirano,
            // so the block covers exactly that lesson's questions. A missing row stops the layout
            // here.
            var snvar1 = dssorukatsayi.Find(x => x.sirano == 1);
            if (snvar1 == null)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Test 1 Ait Sıra No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }
            // The block starts at column 121 and spans sorusayisi characters, so 20 questions
            // cover columns 121 to 140.
            tmp.baslangic = 121;
            tmp.uzunluk = snvar1.sorusayisi;
            dsoptikkolonlar.Add(tmp);

            //Test2 Matematik Burada
            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "test2";
            var snvar2 = dssorukatsayi.Find(x => x.sirano == 2);
            if (snvar2 == null)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Test 2 Ait Sıra No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }
            tmp.baslangic = 67;
            tmp.uzunluk = snvar2.sorusayisi;
            dsoptikkolonlar.Add(tmp);

            //Test4 Fen Bilgisi
            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "test4";
            var snvar4 = dssorukatsayi.Find(x => x.sirano == 4);
            if (snvar4 == null)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Test 4 Ait Sıra No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }
            tmp.baslangic = 94;
            tmp.uzunluk = snvar4.sorusayisi;
            dsoptikkolonlar.Add(tmp);

            //Test5 Sosyal Bilgiler
            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "test5";
            var snvar5 = dssorukatsayi.Find(x => x.sirano == 5);
            if (snvar5 == null)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Test 5 Ait Sıra No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }
            tmp.baslangic = 165;
            tmp.uzunluk = snvar5.sorusayisi;
            dsoptikkolonlar.Add(tmp);

            //Test3 Din Kültürü
            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "test3";
            var snvar3 = dssorukatsayi.Find(x => x.sirano == 3);
            if (snvar3 == null)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Test 3 Ait Sıra No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }
            tmp.baslangic = 148;
            tmp.uzunluk = snvar3.sorusayisi;
            dsoptikkolonlar.Add(tmp);


            //Test6 Yabancı Dil
            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "test6";
            // Here the start is set before the sirano check. That makes no difference, because a
            // missing row returns before the entry is added.
            tmp.baslangic = 182;
            var snvar6 = dssorukatsayi.Find(x => x.sirano == 6);
            if (snvar6 == null)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Test 6 Ait Sıra No Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;

                return;
            }
            tmp.uzunluk = snvar6.sorusayisi;
            dsoptikkolonlar.Add(tmp);

            tmp = new OPTIKFORMKOLONBILGILERI();
            tmp.isaretli = true;
            tmp.alanadi = "tcno";
            // The 11-character tcno field covers columns 10 to 20, right after subekodu.
            tmp.baslangic = 10;
            tmp.uzunluk = 11;
            dsoptikkolonlar.Add(tmp);

            // Binding the empty lists lets PopulateColumns build columns from the item types; in
            // the summary grid the OZET DisplayName attributes become the captions.
            gridControl1.DataSource = dsogrencicevap;
            gridView1.PopulateColumns();

            gridcontrolozet.DataSource = dsozet;
            gridviewozet.PopulateColumns();
        }

        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// Models built on the session in the constructor. They serve the exam lists, the booklet
        /// and answer key lists, and the evaluation queries, save and print data.
        /// </summary>
        mdl_1123_sinavtanitim mdlsinav;
        mdl_1124_cevapanahtari mdlcevap;
        mdl_1125_sinavdegerlendirme mdldegerlendirme;

        /// <summary>
        /// Answer key rows, booklets and lessons of the exam picked in txtsinavadi_ButtonClick;
        /// they stay empty until a pick succeeds.
        /// </summary>
        List<REEL_MASTER_CEVAP_ANAHTARI> dscevap;
        List<REEL_SINAV_KITAPCIKLARI> dskitap;
        List<REEL_SINAV_DERS_LISTESI> dsbranslistesi;
                
        /// <summary>
        /// Being static, this value is shared by every open instance of the form, and each
        /// constructor run overwrites it.
        /// </summary>
        private static decimal sorukatsayi = 0;
        /// <summary>
        /// Per-option counts and per-question totals built at the end of an evaluation from
        /// dsanaliz, which holds one row per student per key question. All three lists are replaced
        /// at the start of each run.
        /// </summary>
        List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> analizsik = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();
        List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> analizdty = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();
        List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ> dsanaliz;
        List<SORUKATSAYI> dssorukatsayi;

        /// <summary>
        /// Read only in the constructor, as the numerator of the coefficient ratio.
        /// </summary>
        decimal maxpuan = 500;

        List<OPTIKFORMKOLONBILGILERI> dsoptikkolonlar = new List<OPTIKFORMKOLONBILGILERI>();
        /// <summary>
        /// One entry per line of the last evaluated file. It is the detail grid's source and what
        /// Kaydet saves.
        /// </summary>
        List<mdl_1125_sinavdegerlendirme.OGRENCICEVAP> dsogrencicevap = new List<mdl_1125_sinavdegerlendirme.OGRENCICEVAP>();

        /// <summary>
        /// Summary rows rebuilt by each evaluation and shown in the summary grid and the Excel
        /// export.
        /// </summary>
        List<OZET> dsozet;

        /// <summary>
        /// One fixed-width field on a reader line. baslangic is the 1-based start column, uzunluk
        /// is the number of characters, and alanadi selects where btnoku_ItemClick stores the
        /// slice.
        /// </summary>
        public class OPTIKFORMKOLONBILGILERI
        {
            public bool isaretli { get; set; }
            public string alanadi { get; set; }
            public int baslangic { get; set; }
            public int uzunluk { get; set; }
        }

        /// <summary>
        /// A per-lesson row from SoruKatsayiListesi. Scoring uses the stored sorupuan. The computed
        /// properties give dersdegeri = coefficient × count, derstoplami = coefficient × dersdegeri
        /// and sorupuani = derstoplami / count, which reduces to the coefficient squared: 20
        /// questions at 4 give 80, 320 and 16.
        /// </summary>
        public class SORUKATSAYI
        {
            public int sirano { get; set; }
            public string dersadi { get; set; }
            public decimal sorukatsayi { get; set; }
            public int sorusayisi { get; set; }
            public decimal dersdegeri
            {
                get { return sorukatsayi * sorusayisi; }
            }
            public decimal derstoplami
            {
                get { return sorukatsayi * dersdegeri; }
            }
            public decimal sorupuani
            {
                // Throws DivideByZeroException when sorusayisi is 0.
                get { return derstoplami / sorusayisi; }
            }
            /// <summary>
            /// Filled from the sorupuani column. This value, not the computed sorupuani, multiplies
            /// each lesson net in the score.
            /// </summary>
            public decimal sorupuan { get; set; }

        }

        public class CEVAPLISTESI
        {
            public List<string> dsogrencicevap { get; set; }
            public List<string> dscevapanahtari { get; set; }
            public List<string> dsartieksi { get; set; }
            public List<string> dsdogruyanlis { get; set; }
        }

        /// <summary>
        /// One summary row per student, built after scoring from the six lesson entries found by
        /// exact lesson name. The DisplayName captions head the summary grid columns and the
        /// exported Excel columns.
        /// </summary>
        public class OZET
        {
            [DisplayName("Öğrenci No")]
            public string ogrencino { get; set; }
            [DisplayName("Ad Soyad")]
            public string adsoyad { get; set; }
            [DisplayName("Kitapçık Türü")]
            public string kitapcikturu { get; set; }

            [DisplayName("Türkçe Doğru Sayısı")]
            public int turkcedogru { get; set; }
            [DisplayName("Türkçe Yanlış Sayısı")]
            public int turkceyanlis { get; set; }
            [DisplayName("Türkçe Boş Sayısı")]
            public int turkcebos { get; set; }
            [DisplayName("Türkçe Net")]
            public decimal turkcenet { get; set; }
            /// <summary>
            /// The D/Y/space string built during marking, one character per key question in
            /// question order.
            /// </summary>
            [DisplayName("Türkçe Cevap Bilgisi")]
            public string turkcedogruyanlis { get; set; }

            [DisplayName("Mat Doğru Sayısı")]
            public int matdogru { get; set; }
            [DisplayName("Mat Yanlış Sayısı")]
            public int matyanlis { get; set; }
            [DisplayName("Mat Boş Sayısı")]
            public int matbos { get; set; }
            [DisplayName("Mat Net")]
            public decimal matnet { get; set; }
            [DisplayName("Mat Cevap Bilgisi")]
            public string matdogruyanlis { get; set; }

            [DisplayName("Din Doğru Sayısı")]
            public int dindogru { get; set; }
            [DisplayName("Din Yanlış Sayısı")]
            public int dinyanlis { get; set; }
            [DisplayName("Din Boş Sayısı")]
            public int dinbos { get; set; }
            [DisplayName("Din Net")]
            public decimal dinnet { get; set; }
            [DisplayName("Din Cevap Bilgisi")]
            public string dindogruyanlis { get; set; }

            [DisplayName("Fen Doğru Sayısı")]
            public int fendogru { get; set; }
            [DisplayName("Fen Yanlış Sayısı")]
            public int fenyanlis { get; set; }
            [DisplayName("Fen Boş Sayısı")]
            public int fenbos { get; set; }
            [DisplayName("Fen Net Sayısı")]
            public decimal fennet { get; set; }
            [DisplayName("Fen Cevap Bilgisi")]
            public string fendogruyanlis { get; set; }

            [DisplayName("Sos Doğru Sayısı")]
            public int sosdogru { get; set; }
            [DisplayName("Sos Yanlış Sayısı")]
            public int sosyanlis { get; set; }
            [DisplayName("Sos Boş Sayısı")]
            public int sosbos { get; set; }
            [DisplayName("Sos Net Sayısı")]
            public decimal sosnet { get; set; }
            [DisplayName("Sos Cevap Bilgisi")]
            public string sosdogruyanlis { get; set; }

            [DisplayName("Dil Doğru Sayısı")]
            public int dildogru { get; set; }
            [DisplayName("Dil Yanlış Sayısı")]
            public int dilyanlis { get; set; }
            [DisplayName("Dil Boş Sayısı")]
            public int dilbos { get; set; }
            [DisplayName("Dil Net Sayısı")]
            public decimal dilnet { get; set; }
            [DisplayName("Dil Cevap Bilgisi")]
            public string dildogruyanlis { get; set; }

            [DisplayName("Toplam Net")]
            public decimal toplamnet { get; set; }
            [DisplayName("Toplam Puan")]
            public decimal toplampuan { get; set; }
        }

        /// <summary>
        /// Runs the whole evaluation: slices each reader line into fields and test blocks, marks
        /// each block against the key of the student's booklet, scores, ranks, aggregates
        /// per-question statistics and rebinds both grids. Any stop, whether a warning return or an
        /// exception, leaves the run time hidden and the grids showing the earlier lists.
        /// dsogrencicevap and the analysis lists then hold whatever the run had reached, which is
        /// what Kaydet reads.
        /// </summary>
        private void btnoku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

            // Fresh lists on every run, so a second evaluation does not add to the first.
            dsogrencicevap = new List<mdl_1125_sinavdegerlendirme.OGRENCICEVAP>();
            dsanaliz = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();
            analizsik = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();
            analizdty = new List<REEL_MASTER_CEVAP_ANAHTARI_ANALIZ>();

            // The time label is hidden now and shown again only when the run reaches the end of
            // the method.
            Stopwatch st = Stopwatch.StartNew();
            brSure.Caption = "";
            brSure.Visibility = BarItemVisibility.Never;

            try
            {
                var filePath = txtfilepath.Text;

                if (System.IO.File.Exists(filePath))
                {
                    // Read with Encoding.Default, so names are decoded with the runtime's default
                    // encoding rather than detected from the file. Each line is one student.
                    string[] dsoptiktxtsatir = System.IO.File.ReadAllLines(filePath, System.Text.Encoding.Default);

                    foreach (var item in dsoptiktxtsatir)
                    {
                        mdl_1125_sinavdegerlendirme.OGRENCICEVAP ogrenci = new mdl_1125_sinavdegerlendirme.OGRENCICEVAP();

                        // Each line gets a new guid, so evaluating the same file twice gives
                        // different student ids.
                        ogrenci.ogrenciguid = Guid.NewGuid();
                        ogrenci.dstest = new List<mdl_1125_sinavdegerlendirme.TEST>();

                        foreach (var itm in dsoptikkolonlar.Where(x => x.isaretli).OrderBy(x => x.baslangic))
                        {
                                // Converts the 1-based start to a Substring index, so start 24
                                // becomes 23.
                                int son = itm.baslangic - 1;

                                if (itm.alanadi == "kitapcikturu")
                                {
                                    // Substring throws ArgumentOutOfRangeException when the line
                                    // ends before start plus width; the outer catch shows it and
                                    // stops the run. The same holds for the other unguarded
                                    // fields.
                                    ogrenci.kitapcikturu = item.Substring(son, itm.uzunluk).TrimEnd();
                                }
                                else if (itm.alanadi == "subekodu")
                                {
                                    // Only the start position is checked. A line that ends inside
                                    // the two columns still throws in Substring.
                                    if (son < item.Length)
                                    {
                                        ogrenci.subekodu = item.Substring(son, itm.uzunluk).TrimEnd();
                                    }
                                    else
                                    {
                                        ogrenci.subekodu = "";
                                    }
                                }
                                else if (itm.alanadi == "ad")
                                {
                                    ogrenci.ad = item.Substring(son, itm.uzunluk).TrimEnd();
                                }
                                else if (itm.alanadi == "adsoyad")
                                {
                                    ogrenci.adsoyad = item.Substring(son, itm.uzunluk).TrimEnd();
                                }
                                else if (itm.alanadi == "ogrencino")
                                {
                                    ogrenci.ogrencino = item.Substring(son, itm.uzunluk).TrimEnd();
                                }
                                else if (itm.alanadi == "tcno")
                                {
                                    ogrenci.tcno = item.Substring(son, itm.uzunluk).TrimEnd();
                                }
                                else if (itm.alanadi.StartsWith("test"))
                                {
                                    // The test number is the single character after "test", so
                                    // "test4" gives 4. A two-digit number would have only its
                                    // first digit read.
                                    int sira = TeldaRia.Tools.Tamsayi(itm.alanadi.Substring(4, 1));

                                // The test must match exactly one exam lesson with that sirano;
                                // none or several stop the run at the first line, with the
                                // matching message. The lesson list comes from the exam pick, so
                                // without a pick it is empty and every run stops here.
                                var dt = dsbranslistesi.FindAll(x => x.sdl_sirano == sira);
                                    if (dt.Count!=1)
                                    {
                                        string hatastr = "";
                                        if (dt.Count==0)
                                        {
                                            hatastr = "Sınava Ait Ders Sıra No ile Optik Formdaki Ders Eşleşmesi Bulunamadı!";
                                        }
                                        else
                                        {
                                            hatastr = "Sınava Ait Aynı Ders Sıra No Bulundu. Sınava Ait Derslerinizi Kontrol Ediniz!";
                                        }
                                        BririLix.SharedForms.Loading.Close();
                                        this.Enabled = false;
                                        tl.MesajGoster(this.Text, hatastr, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.Enabled = true;

                                        return;
                                    }

                                    mdl_1125_sinavdegerlendirme.TEST test = new mdl_1125_sinavdegerlendirme.TEST();

                                test.dersadi = dt[0].sdl_dersadi;
                                test.dersguid = dt[0].sdl_guid;
                                // The block is kept untrimmed, because a space marks an unanswered
                                // question during marking.
                                test.ogrencicevap = item.Substring(son, itm.uzunluk);

                                    ogrenci.dstest.Add(test);
                        }
                        }

                        dsogrencicevap.Add(ogrenci);
                    }

                    foreach (var itm in dsogrencicevap)
                    {
                        // The booklet type read from the line, with trailing spaces removed, must
                        // equal a booklet name exactly, "A" being listed as "Ana Kitapçık".
                        // Otherwise the run stops at the first such student.
                        var kitapcik = dskitap.Find(x => x.sk_kitapcikadi == (itm.kitapcikturu == "A" ? "Ana Kitapçık" : itm.kitapcikturu));
                        if (kitapcik == null)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, itm.ogrencino + " Nolu Öğrencinin Kitapçık Türü Tanımlı Değil!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            return;
                        }

                        // Stored on the student for the save call.
                        itm.kitapcikguid = kitapcik.sk_guid;

                        decimal puan = 0;
                        decimal soruilavepuan = decimal.Zero;

                        foreach (var item in itm.dstest)
                        {
                            var dvepcevaplar = "";
                            var dvepcevaplarsik = "";
                            var artivecikanlar = "";

                            int dvepdogru = 0;
                            int dvepbos = 0;
                            int dvepyanlis = 0;

                            // The key rows are taken only for this course and booklet, stored under
                            // the line's letter ("A" for the main booklet), ordered by question
                            // number. The question number indexes the student's answer block.
                            foreach (var dvl in dscevap.Where(x => x.cvpms_sdlguid == item.dersguid && x.cvpms_kitapcikadi == itm.kitapcikturu).OrderBy(x => x.cvpms_soruno))
                            {
                                // Question number n reads character n-1 of the block. A question
                                // number above the block width, which is sorusayisi from the
                                // coefficient list, makes Substring throw.
                                int indexvepint = dvl.cvpms_soruno - 1;
                                string dvepogrcevap = item.ogrencicevap.Substring(indexvepint, 1);

                                // One analysis row is added per student per key question; the rows
                                // are grouped after all students are marked.
                                REEL_MASTER_CEVAP_ANAHTARI_ANALIZ anal = new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ();


                                // A space counts as blank and is recorded with answer "0". Only
                                // cvpms_dogrucevap1 is compared, so any other character counts as
                                // wrong. Example: key A, B, C with block "A C" gives "D D", "+ +",
                                // two right and one blank.
                                if (dvepogrcevap == " ")
                                {
                                    dvepcevaplar += " ";
                                    artivecikanlar += " ";
                                    dvepbos += 1;

                                    anal.analiz_cvpmsguid = dvl.cvpms_guid;
                                    anal.bos = 1;
                                    anal.cevap = "0";

                                    dsanaliz.Add(anal);
                                }
                                else if (dvepogrcevap == dvl.cvpms_dogrucevap1)
                                {
                                    dvepcevaplar += "D";
                                    artivecikanlar += "+";
                                    // Collects the guids of correctly answered key questions,
                                    // separated by ';', for cvpmsguid.
                                    dvepcevaplarsik += dvl.cvpms_guid.ToString()+";";

                                    dvepdogru += 1;

                                    anal.analiz_cvpmsguid = dvl.cvpms_guid;
                                    anal.dogru = 1;
                                    anal.cevap = dvepogrcevap;

                                    dsanaliz.Add(anal);
                                }
                                else
                                {
                                    dvepcevaplar += "Y";
                                    artivecikanlar += "-";
                                    dvepyanlis += 1;

                                    anal.analiz_cvpmsguid = dvl.cvpms_guid;
                                    anal.yanlis = 1;
                                    anal.cevap = dvepogrcevap;

                                    dsanaliz.Add(anal);
                                }
                            }

                            // Drops the trailing separator, so "g1;g2;" becomes "g1;g2". With no
                            // correct answers the string stays empty.
                            if (dvepcevaplarsik.Length>0)
                            {
                                dvepcevaplarsik = dvepcevaplarsik.Remove(dvepcevaplarsik.Length - 1);
                            }

                            item.dogruyanlis = dvepcevaplar;
                            item.artieksi = artivecikanlar;
                            item.cvpmsguid = dvepcevaplarsik;
                            item.dogrusayisi = dvepdogru;
                            item.yanlissayisi = dvepyanlis;
                            item.bossayisi = dvepbos;

                            // The coefficient row is matched by lesson name, not guid, so the
                            // lesson list and the coefficient list must use equal names. A miss
                            // gives null, and the next line throws NullReferenceException, which
                            // the outer catch reports.
                            var soru = dssorukatsayi.Find(x => x.dersadi == item.dersadi);
                            
                            // Adds the lesson net times the stored per-question point; for
                            // example, a net of 15 at 4 points adds 60.
                            puan =  puan + (item.netsayisi * soru.sorupuan );
                        }
                                                
                        // A fixed amount added to every student's points before the negative-net
                        // check.
                        soruilavepuan = 193.4814M;

                        puan = puan + soruilavepuan;

                            // A negative total net sets the points to zero, which also keeps the
                            // student out of the ranking below.
                            if (itm.dstest.Sum(x => x.netsayisi) < 0)
                            {
                                puan = 0;
                            }

                        // Math.Round on decimal rounds halves to even, so 402.125 becomes 402.12
                        // and 402.135 becomes 402.14.
                        itm.toplampuan = Math.Round(puan, 2);
                            itm.toplamnet = itm.dstest.Sum(x => x.netsayisi);
                    }

                    // Ranks students with points above zero from highest down. Ties share the rank
                    // already given while the counter still advances, so scores 450, 450 and 430
                    // get ranks 1, 1 and 3. Students at zero points get no rank here.
                    int sayac = 1;
                    foreach (var itm in dsogrencicevap.Where(x => x.toplampuan > 0).OrderByDescending(x => x.toplampuan))
                    {
                        // Looks for an already ranked student with the same score. The first
                        // student of a tie finds none and takes the counter.
                        var wnrd = dsogrencicevap.Find(x => x.toplampuan == itm.toplampuan && x.genelsirano > 0);
                        if (wnrd == null)
                        {
                            itm.genelsirano = sayac;
                        }
                        else
                        {
                            itm.genelsirano = wnrd.genelsirano;
                        }

                        sayac += 1;
                    }

                    // For each key question, analizdty gets the summed blank, right and wrong
                    // counts over all students. analizsik gets one row per distinct answer, with
                    // the number of students who gave it stored in dogru and blanks listed as "0".
                    // Example: answers A, A and blank with key A give 2 right and 1 blank, plus
                    // rows (A, 2) and ("0", 1).
                    foreach (var itm in dsanaliz.GroupBy(x => x.analiz_cvpmsguid))
                    {
                        analizdty.Add(new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ
                        {
                            analiz_cvpmsguid = itm.Key,
                            bos = itm.Sum(x => x.bos),
                            dogru = itm.Sum(x => x.dogru),
                            yanlis = itm.Sum(x => x.yanlis)
                        }) ;
                    
                        foreach (var srms in itm.GroupBy(x => x.cevap))
                        {
                            analizsik.Add(new REEL_MASTER_CEVAP_ANAHTARI_ANALIZ { analiz_cvpmsguid = itm.Key, cevap = srms.Key, dogru = srms.Count() });
                        }
                    }
                }
                else
                {
                    // A missing or mistyped path ends the run before any student is read.
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Sınava Ait Txt Dosyası Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                // The summary is rebuilt from scratch for every run.
                dsozet = new List<OZET>();

                foreach (var prm in dsogrencicevap)
                {
                    OZET ozet = new OZET();
                    // The summary name comes from the 12-character ad field at column 195, not
                    // from adsoyad.
                    ozet.adsoyad = prm.ad;
                    ozet.ogrencino = prm.ogrencino;
                    ozet.kitapcikturu = prm.kitapcikturu;

                    // Each lesson is found by its exact name. If the exam's lesson names differ,
                    // Find returns null, the field reads throw and the catch reports it, so the
                    // summary needs all six lessons on every student.
                    var trkcrow = prm.dstest.Find(x => x.dersadi == "TÜRKÇE");
                    ozet.turkcedogru = TeldaRia.Tools.Tamsayi(trkcrow.dogrusayisi);
                    ozet.turkceyanlis = TeldaRia.Tools.Tamsayi(trkcrow.yanlissayisi);
                    ozet.turkcebos = TeldaRia.Tools.Tamsayi(trkcrow.bossayisi);
                    ozet.turkcenet = TeldaRia.Tools.getdeci(trkcrow.netsayisi);
                    ozet.turkcedogruyanlis = TeldaRia.Tools.getstring(trkcrow.dogruyanlis);

                    var mtrow = prm.dstest.Find(x => x.dersadi == "MATEMATİK");
                    ozet.matdogru = TeldaRia.Tools.Tamsayi(mtrow.dogrusayisi);
                    ozet.matyanlis = TeldaRia.Tools.Tamsayi(mtrow.yanlissayisi);
                    ozet.matbos = TeldaRia.Tools.Tamsayi(mtrow.bossayisi);
                    ozet.matnet = TeldaRia.Tools.getdeci(mtrow.netsayisi);
                    ozet.matdogruyanlis = TeldaRia.Tools.getstring(mtrow.dogruyanlis);

                    var drow = prm.dstest.Find(x => x.dersadi == "DİN KÜLTÜRÜ VE AHLAK BİLGİSİ");
                    ozet.dindogru = TeldaRia.Tools.Tamsayi(drow.dogrusayisi);
                    ozet.dinyanlis = TeldaRia.Tools.Tamsayi(drow.yanlissayisi);
                    ozet.dinbos = TeldaRia.Tools.Tamsayi(drow.bossayisi);
                    ozet.dinnet = TeldaRia.Tools.getdeci(drow.netsayisi);
                    ozet.dindogruyanlis = TeldaRia.Tools.getstring(drow.dogruyanlis);

                    var frow = prm.dstest.Find(x => x.dersadi == "FEN BİLİMLERİ");
                    ozet.fendogru = TeldaRia.Tools.Tamsayi(frow.dogrusayisi);
                    ozet.fenyanlis = TeldaRia.Tools.Tamsayi(frow.yanlissayisi);
                    ozet.fenbos = TeldaRia.Tools.Tamsayi(frow.bossayisi);
                    ozet.fennet = TeldaRia.Tools.getdeci(frow.netsayisi);
                    ozet.fendogruyanlis = TeldaRia.Tools.getstring(frow.dogruyanlis);

                    var srow = prm.dstest.Find(x => x.dersadi == "T.C. İNKILAP TARİHİ VE ATATÜRKÇÜLÜK");
                    ozet.sosdogru = TeldaRia.Tools.Tamsayi(srow.dogrusayisi);
                    ozet.sosyanlis = TeldaRia.Tools.Tamsayi(srow.yanlissayisi);
                    ozet.sosbos = TeldaRia.Tools.Tamsayi(srow.bossayisi);
                    ozet.sosnet = TeldaRia.Tools.getdeci(srow.netsayisi);
                    ozet.sosdogruyanlis = TeldaRia.Tools.getstring(srow.dogruyanlis);

                    var dilrow = prm.dstest.Find(x => x.dersadi == "İNGİLİZCE");
                    ozet.dildogru = TeldaRia.Tools.Tamsayi(dilrow.dogrusayisi);
                    ozet.dilyanlis = TeldaRia.Tools.Tamsayi(dilrow.yanlissayisi);
                    ozet.dilbos = TeldaRia.Tools.Tamsayi(dilrow.bossayisi);
                    ozet.dilnet = TeldaRia.Tools.getdeci(dilrow.netsayisi);
                    ozet.dildogruyanlis = TeldaRia.Tools.getstring(dilrow.dogruyanlis);

                    ozet.toplamnet = TeldaRia.Tools.getdeci(prm.toplamnet);
                    ozet.toplampuan = TeldaRia.Tools.getdeci(prm.toplampuan);

                    dsozet.Add(ozet);
                }

                // Setting DataSource to null before assigning the new list makes each grid rebind
                // to the list created in this run.
                gridcontrolozet.DataSource = null;
                gridcontrolozet.DataSource = dsozet;
                // ColumnAutoWidth is off on this view, so the columns are sized to their content.
                gridviewozet.BestFitColumns();

                gridControl1.DataSource = null;
                gridControl1.DataSource = dsogrencicevap;

                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception from parsing, Substring or a null lookup ends here with the full
                // exception text, and the run time stays hidden.
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;

                return;
            }

            st.Stop();
            brSure.Visibility = BarItemVisibility.Always;
            brSure.Caption = st.Elapsed.TotalSeconds.ToString("N4") + "s";
        }

        /// <summary>
        /// Lets the user pick an exam in the F10 dialog, keeps its guid in the editor's ToolTip and
        /// its name in Text, then loads its lessons, booklets and answer key. Evaluation, save,
        /// design and PDF printing all read the exam guid from that ToolTip.
        /// </summary>
        private void txtsinavadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var rs = mdlsinav.SinavListesi();
                if (!rs.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                var snvariable = JsonConvert.DeserializeObject<List<REEL_SINAV_TANIMI>>(rs.Sonuc);
                // The F10 dialog takes a DataTable, so the exam list is copied into one with the
                // guid as column 0 and the name as column 1; GetValue(0) and GetValue(1) read
                // these back.
                DataTable srcsnvariable = new DataTable();
                DataColumn createcolumn = new DataColumn();

                createcolumn.DataType = System.Type.GetType("System.Guid");
                createcolumn.ColumnName = "snv_guid";
                createcolumn.Caption = "Kayıt ID";
                srcsnvariable.Columns.Add(createcolumn);

                createcolumn = new DataColumn();
                createcolumn.DataType = System.Type.GetType("System.String");
                createcolumn.ColumnName = "snv_adi";
                srcsnvariable.Columns.Add(createcolumn);

                foreach (var itm in snvariable)
                {
                    DataRow newrow = srcsnvariable.NewRow();

                    newrow["snv_guid"] = itm.snv_guid;
                    newrow["snv_adi"] = itm.snv_adi;

                    srcsnvariable.Rows.Add(newrow);
                }

                BririLix.UserControl.F10 ret = new BririLix.UserControl.F10(srcsnvariable, base.Size, base.Location);
                BririLix.SharedForms.Loading.Close();
                // The form stays disabled while the modal dialog is open and is enabled again
                // after it is disposed.
                this.Enabled = false;
                ret.ShowDialog();

                if (ret.selected)
                {
                    txtsinavadi.ToolTip= TeldaRia.Tools.getstring(ret.GetValue(0));
                    txtsinavadi.Text = TeldaRia.Tools.getstring(ret.GetValue(1));

                    // The chosen exam's lessons, booklets and answer key, which the evaluation reads.
                    Guid sinavguid = TeldaRia.Tools.getguid(txtsinavadi.ToolTip);
                    rs = mdlsinav.SinavDersListesi(sinavguid);
                    // Each load runs only if the previous one succeeded. At the first failure its
                    // message is shown, and the later lists keep their earlier contents. The
                    // coefficient list and the test widths are not reloaded by a pick.
                    if (rs.Basarili) { dsbranslistesi = JsonConvert.DeserializeObject<List<REEL_SINAV_DERS_LISTESI>>(rs.Sonuc); rs = mdlcevap.SinavKitapcikListesi(sinavguid); }
                    if (rs.Basarili) { dskitap = JsonConvert.DeserializeObject<List<REEL_SINAV_KITAPCIKLARI>>(rs.Sonuc); rs = mdlcevap.CevapAnahtariListesi(sinavguid); }
                    if (rs.Basarili) { dscevap = JsonConvert.DeserializeObject<List<REEL_MASTER_CEVAP_ANAHTARI>>(rs.Sonuc); }
                    else { tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                }

                ret.Dispose();

                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the summary view, not the detail grid, to an Excel file and offers to open it.
        /// </summary>
        private void xlsxaktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Excel|*.xlsx";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string savefile = "";
                    // Strips .XLSX and .XLS in either case wherever they occur in the name, then
                    // appends .XLSX. .XLSX is replaced before .XLS, so "sonuc.XLSX" becomes
                    // "sonuc" rather than "sonucX"; "rapor.xls" ends as "rapor.XLSX".
                    savefile = dlg.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";

                    // With AutoWidth off, the export keeps the view's column widths instead of
                    // fitting them to the page width.
                    gridviewozet.OptionsPrint.AutoWidth = false;
                    gridviewozet.ExportToXlsx(savefile);

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Starts the file by its path, so it opens in the program associated with
                        // .xlsx.
                        System.Diagnostics.Process.Start(savefile);
                    }
                }

                dlg.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the last evaluation for the exam in the ToolTip: the student list with its test
        /// blocks and the two aggregate lists. Nothing checks that Değerlendir has run; before any
        /// run, the lists are the empty ones created with the form. The designer hides the ribbon
        /// group holding this button and Değerlendir.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var rs = mdldegerlendirme.Kaydet(TeldaRia.Tools.getguid(txtsinavadi.ToolTip), dsogrencicevap, analizdty, analizsik);
                if (!rs.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtfilepath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog opnfile = new OpenFileDialog();

            opnfile.Filter = "TXT files|*.txt";
            
            // The path changes only when the dialog returns OK.
            if (opnfile.ShowDialog() == DialogResult.OK)
            {
                txtfilepath.Text = opnfile.FileName;
            }           
        }

        /// <summary>
        /// Opens the report designer for menu 1125 with the dataset returned for the exam in the
        /// ToolTip, passing Guid.Empty as the applicant and false as the last argument.
        /// </summary>
        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.Sistem.PrintOptions.PrintFunctions fnc = new BririLix.Sistem.PrintOptions.PrintFunctions();

                DATASETDONUS dst = mdldegerlendirme.SinavYazdirTekliOgrenci(TeldaRia.Tools.getguid(txtsinavadi.ToolTip), Guid.Empty, false); 
                if (!dst.succeed)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dst.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                TeldaRia.DefaultReturn rs =  fnc.FormTasarla
                    (TeldaRia.Utilities.Oturum.o, 1125, "", dst.dataSet, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes one PDF per applicant of the chosen exam, through the selected template, into a
        /// folder named after the exam guid under the chosen folder. With TC No empty, every
        /// applicant is printed as "&lt;tcno&gt;.PDF"; otherwise only applicants whose bas_tcno
        /// equals the text exactly are printed, as "&lt;tcno&gt; &lt;ad&gt; &lt;soyad&gt;.PDF". The
        /// first failure stops the loop, and the files already written remain.
        /// </summary>
        private void btnpdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(btnfolderpath.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Klasör Yolu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                if (string.IsNullOrEmpty(txtsablon.Text))
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Şablon Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                // The subfolder is the raw guid string held in the ToolTip; CreateDirectory
                // creates any missing parents and does nothing when the folder already exists.
                var buildpath = btnfolderpath.Text + "\\" + txtsinavadi.ToolTip.ToString();

                // Main Folder
                DirectoryInfo di = Directory.CreateDirectory(buildpath);
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                var rs = mdldegerlendirme.SinavBasvuruListesi(TeldaRia.Tools.getguid(txtsinavadi.ToolTip));
                if (!rs.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                var dsbasvuru = JsonConvert.DeserializeObject<List<REEL_SINAV_BASVURULARI>>(rs.Sonuc);

                BririLix.Sistem.PrintOptions.PrintFunctions fnc = new BririLix.Sistem.PrintOptions.PrintFunctions();

                // An empty TC No prints every applicant.
                if (string.IsNullOrEmpty(txttcno.Text))
                {
                    foreach (var itm in dsbasvuru)
                    {
                        DATASETDONUS dst = mdldegerlendirme.SinavYazdirTekliOgrenci(TeldaRia.Tools.getguid(txtsinavadi.ToolTip), itm.bas_guid, true);
                        if (!dst.succeed)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dst.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            return;
                        }

                        TeldaRia.PrintProfile profile = new TeldaRia.PrintProfile();

                        profile.exp = TeldaRia.enumarations.exportoptions.PDF;
                        profile.filename = buildpath + "\\" + TeldaRia.Tools.getstring(itm.bas_tcno) + ".PDF";
                        profile.formsecme = TeldaRia.enumarations.PrintFormSec.Sonkullanılan;
                        profile.menuno = 1125;
                        profile.printname = "";
                        profile.printtype = TeldaRia.enumarations.PrintType.OnizlemePdf;
                        // The template is chosen by the name picked in txtsablon, with PDF export
                        // and menu 1125, the same menu number the template list is read for.
                        profile.RepxFormName = txtsablon.Text;

                        rs = fnc.FormYazdir
                            (TeldaRia.Utilities.Oturum.o, profile, dst.dataSet, this,1);

                        if (!rs.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            return;
                        }
                    }
                }
                else
                {

                    // When no applicant matches, the loop does nothing and the completion message
                    // still shows.
                    foreach (var itm in dsbasvuru.Where(x=>x.bas_tcno==txttcno.Text))
                    {
                        DATASETDONUS dst = mdldegerlendirme.SinavYazdirTekliOgrenci(TeldaRia.Tools.getguid(txtsinavadi.ToolTip), itm.bas_guid, true);
                        if (!dst.succeed)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, dst.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            return;
                        }

                        TeldaRia.PrintProfile profile = new TeldaRia.PrintProfile();

                        profile.exp = TeldaRia.enumarations.exportoptions.PDF;
                        profile.filename = buildpath + "\\" + TeldaRia.Tools.getstring(itm.bas_tcno) + " " + TeldaRia.Tools.getstring(itm.bas_ad) + " " + TeldaRia.Tools.getstring(itm.bas_soyad) + ".PDF";
                        profile.formsecme = TeldaRia.enumarations.PrintFormSec.Sonkullanılan;
                        profile.menuno = 1125;
                        profile.printname = "";
                        profile.printtype = TeldaRia.enumarations.PrintType.OnizlemePdf;
                        profile.RepxFormName = txtsablon.Text;

                        rs = fnc.FormYazdir
                            (TeldaRia.Utilities.Oturum.o, profile, dst.dataSet, this,1);

                        if (!rs.Basarili)
                        {
                            BririLix.SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, rs.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;

                            return;
                        }
                    }

                }
                BririLix.SharedForms.Loading.Close();

                tl.MesajGoster(this.Text, "İşlem Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The dialog result is not checked. On cancel, a new dialog's SelectedPath is an empty
        /// string, so the field is cleared and the PDF button then asks for a folder.
        /// </summary>
        private void btnfolderpath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowDialog();
            btnfolderpath.Text = folderBrowserDialog.SelectedPath;
        }      

        /// <summary>
        /// Lists the saved report templates for menu 1125 in the F10 dialog. It puts GetValue(1) of
        /// the choice into the editor, which the PDF profile uses as RepxFormName.
        /// </summary>
        private void txtsablon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                mdlprintfunctions mdlprint = new mdlprintfunctions(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
                TeldaRia.DefaultReturn rt = mdlprint.RepxListele(1125, "");

                if (!rt.Basarili)
                {
                    MessageBox.Show(rt.Sonuc);
                    return;
                }

                var sonuc = JsonConvert.DeserializeObject<DataTable>(rt.Sonuc);

                BririLix.UserControl.F10 ret = new BririLix.UserControl.F10(sonuc, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                ret.ShowDialog();

                if (ret.selected)
                {
                    txtsablon.Text = TeldaRia.Tools.getstring(ret.GetValue(1));
                }

                ret.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs the same steps as btntasarla; the designer sets this item to never show.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.Sistem.PrintOptions.PrintFunctions fnc = new BririLix.Sistem.PrintOptions.PrintFunctions();

                DATASETDONUS dst = mdldegerlendirme.SinavYazdirTekliOgrenci(TeldaRia.Tools.getguid(txtsinavadi.ToolTip), Guid.Empty, false);
                if (!dst.succeed)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dst.errormessage, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;

                    return;
                }

                TeldaRia.DefaultReturn rs = fnc.FormTasarla
                    (TeldaRia.Utilities.Oturum.o, 1125, "", dst.dataSet, this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
