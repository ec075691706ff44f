/*
 * Imports a fixed-width optical-reader text file as answers for one exam session. On load, the
 * form fills two lookups: optical form layouts and branches. The exam picker stores the chosen
 * session's guid in txtoturumadi.ToolTip, so it must run before saving. Saving fetches the form
 * layout, the session details and the branch's registered students, then cuts each line of the
 * file by column. It matches each line to a student by T.C. number or student number, optionally
 * creating guest students, and collects one answer character per question. Every problem is
 * written to memoEdit1, and any text there stops the final write through mdl.OturumCevapYaz.
 */
using DevExpress.Office.Utils;
using Newtonsoft.Json;
using ReelClassLibrary.Evvavo.Kartlar;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using BririLix.SharedForms;
using ZallaNix.Evvavo.OlcmeDegerlendirme;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    public partial class frm_1131_optiktxt : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything else touches them;
        /// the three model objects are built from the same session arguments.
        /// </summary>
        public frm_1131_optiktxt()
        {
            InitializeComponent();
            mdlsinav = new mdl_1123_sinavtanitim(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdloptik = new mdl_1120_OptikForm_Tanimlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdl = new mdl_1131_optiktxt(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        }
        mdl_1123_sinavtanitim mdlsinav;
        /// <summary>
        /// Optical form definitions loaded in the Load handler and bound to lookupoptik.
        /// </summary>
        List<REEL_OPTIKFORM_TANIMLARI> dsoptik;
        mdl_1120_OptikForm_Tanimlari mdloptik;
        mdl_1131_optiktxt mdl;

        /// <summary>
        /// Only copies the chosen path into txtfilepath; whether the file exists is checked when
        /// saving.
        /// </summary>
        private void txtfilepath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "TXT files|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtfilepath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Reads up to the first four bytes and maps a byte-order mark to an encoding. For example,
        /// EF BB BF returns UTF8. Any byte the stream does not fill stays zero.
        /// </summary>
        public Encoding GetEncoding(string filename)
        {
            var bom = new byte[4];
            using (var file = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                file.Read(bom, 0, 4);

            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            // The UTF-32LE mark FF FE 00 00 begins with the UTF-16LE mark FF FE, so this test must
            // come before the next one or such files would be read as UTF-16LE.
            if (bom[0] == 0xff && bom[1] == 0xfe && bom[2] == 0 && bom[3] == 0) return Encoding.UTF32; //UTF-32LE
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return new UTF32Encoding(true, true);  //UTF-32BE

            // A file with no recognised mark falls back to ASCII.
            return Encoding.ASCII;
        }

        /// <summary>
        /// Save handler. In order, it asks for confirmation, checks the branch, fetches the layout,
        /// session and students, parses the file, validates, and writes. Each failed remote call
        /// closes the loading indicator, shows the result's Sonuc text and stops.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The confirmation appears only when deleting existing session data is requested;
                // answering No ends the handler before anything is read.
                if (chksil.Checked)
                {
                    var questiom = DevExpress.XtraEditors.XtraMessageBox.Show("Oturuma Ait Tüm Veriler Silinecektir!" + Environment.NewLine + "Emin Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (questiom == DialogResult.No)
                        return;
                }
                // The memo collects this run's warnings, so it is cleared here; if any text
                // remains at the end, the write is blocked.
                memoEdit1.Text = string.Empty;
                if (searchlookupsube.EditValue == null)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Şube Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                List<mdl_1131_optiktxt.OPTIKFORMALANLARI> dsx = new List<mdl_1131_optiktxt.OPTIKFORMALANLARI>();
                // Loads the chosen optical form's field layout. On success Sonuc holds JSON; on
                // failure it holds the message shown to the user.
                var ds = mdloptik.Getir(lookupoptik.EditValue.getguid());
                if (!ds.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dsoptikform = JsonConvert.DeserializeObject<REEL_OPTIKFORM_EVRAK>(ds.Sonuc);
                // The session guid comes from the tooltip written by txtsinavadi_ButtonClick, so
                // the exam picker must have been used before saving.
                ds = mdl.OturumDetay(txtoturumadi.ToolTip.getguid());
                if (!ds.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dsoturum = JsonConvert.DeserializeObject<REEL_SINAV_OTURUMBILGILERI>(ds.Sonuc);
                // Registered students for the selected branch; the branch key is the sube_kod
                // value member bound in Load.
                ds = mdl.KayitliOgrenciListesi(searchlookupsube.EditValue.getstring());
                if (!ds.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dskayitli = JsonConvert.DeserializeObject<List<mdl_1131_optiktxt.OGRENCITCUSER>>(ds.Sonuc);
                if (File.Exists(txtfilepath.Text))
                {
                    // Each line is one answer sheet; its fields sit at fixed character positions
                    // taken from the form layout.
                    string[] lines = File.ReadAllLines(txtfilepath.Text, Encoding.Default);
                    if (lines != null)
                    {
                        foreach (string line in lines)
                        {
                            // One record per line; dsdersler starts empty and receives one entry
                            // per answered question.
                            var optik = new mdl_1131_optiktxt.OPTIKFORMALANLARI();
                            optik.dsdersler = new List<mdl_1131_optiktxt.OPTIKFORMTESTBIGILERI>();
                            var dsalanlar = dsoptikform.data;
                            var alan = dsalanlar.Find(x => x.optikdty_alanadi == "kitapcikturu");
                            // Layout start positions are 1-based, so a start of 10 with length 1
                            // reads Substring(9, 1).
                            int baslangic = alan.optikdty_baslangic - 1;
                            optik.kitapcikturu = line.Substring(baslangic, alan.optikdty_uzunluk).TrimEnd();
                            // Index 1 is the "Öğrenci No" item, which matches by student number;
                            // index 0 ("T.C No", the default) matches by T.C. number.
                            if (cmbdegerlendirmetipi.SelectedIndex == 1)
                            {
                                var ogrencino = dsalanlar.Find(x => x.optikdty_alanadi == "ogrencino");
                                // A non-positive start means the field is not configured. The
                                // message is written and the whole import stops, so no line is
                                // saved.
                                if (ogrencino.optikdty_baslangic.Tamsayi() <= 0)
                                {
                                    memoEdit1.Text += "Optik Formda Öğrenci No Alanının Başlangıç Değerini Belirtiniz!" + Environment.NewLine;
                                    return;
                                }
                                baslangic = ogrencino.optikdty_baslangic - 1;
                                optik.ogrencino = line.Substring(baslangic, ogrencino.optikdty_uzunluk).TrimEnd().Tamsayi();
                            }
                            else
                            {
                                var tcno = dsalanlar.Find(x => x.optikdty_alanadi == "tcno");
                                if (tcno.optikdty_baslangic.Tamsayi() <= 0)
                                {
                                    memoEdit1.Text += "Optik Formda TC No Alanının Başlangıç Değerini Belirtiniz!" + Environment.NewLine;
                                    return;
                                }
                                baslangic = tcno.optikdty_baslangic - 1;
                                optik.tcno = line.Substring(baslangic, tcno.optikdty_uzunluk).TrimEnd().getstring();
                            }
                            // An empty booklet type is a warning. Otherwise the booklet must
                            // appear in the session's booklet list.
                            if (string.IsNullOrEmpty(optik.kitapcikturu))
                            {
                                if (cmbdegerlendirmetipi.SelectedIndex == 1)
                                {
                                    memoEdit1.Text += optik.ogrencino + " Öğrenci Nolu Öğrencinin Kitapçığı Bulunamadı!" + Environment.NewLine;
                                }
                                else
                                {
                                    memoEdit1.Text += optik.tcno + " TC Nolu Öğrencinin Kitapçığı Bulunamadı!" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                var kk = dsoturum.oturum_kitapciklistesi.Find(x => x == optik.kitapcikturu);
                                if (kk == null)
                                {
                                    if (cmbdegerlendirmetipi.SelectedIndex == 1)
                                    {
                                        memoEdit1.Text += optik.ogrencino + " Öğrenci Nolu Öğrencinin Kitapçığı Eşleşmedi!" + Environment.NewLine;
                                    }
                                    else
                                    {
                                        memoEdit1.Text += optik.tcno + " TC Nolu Öğrencinin Kitapçığı Eşleşmedi!" + Environment.NewLine;
                                    }
                                }
                            }
                            if (cmbdegerlendirmetipi.SelectedIndex == 1)
                            {
                                // Only registered entries with a positive user id count as a
                                // match.
                                var kayitlikisi = dskayitli.Find(x => x.kayitnumarasi == optik.ogrencino && x.user_id > 0);
                                if (kayitlikisi == null)
                                {
                                    // With the guest option, name and T.C. number are read from
                                    // the line and a new student and user are created. Their ids
                                    // are attached to this sheet.
                                    if (checkMisafir.Checked)
                                    {
                                        var adsoyad = dsalanlar.Find(x => x.optikdty_alanadi == "adsoyad");
                                        if (adsoyad.optikdty_baslangic.Tamsayi() <= 0)
                                        {
                                            memoEdit1.Text += "Optik Formda Ad Soyad Alanının Başlangıç Değerini Belirtiniz!" + Environment.NewLine;
                                            return;
                                        }
                                        baslangic = adsoyad.optikdty_baslangic - 1;
                                        optik.adsoyad = line.Substring(baslangic, adsoyad.optikdty_uzunluk).TrimEnd().getstring();

                                        var tcnox = dsalanlar.Find(x => x.optikdty_alanadi == "tcno");
                                        if (tcnox.optikdty_baslangic.Tamsayi() <= 0)
                                        {
                                            memoEdit1.Text += "Optik Formda TC No Alanının Başlangıç Değerini Belirtiniz!" + Environment.NewLine;
                                            return;
                                        }
                                        baslangic = tcnox.optikdty_baslangic - 1;
                                        optik.tcno = line.Substring(baslangic, tcnox.optikdty_uzunluk).TrimEnd().getstring();

                                        ds = mdl.OgrenciVeKullaniciOlustur(optik.tcno, optik.adsoyad, "");
                                        if (!ds.Basarili)
                                        {
                                            memoEdit1.Text += ds.Sonuc + Environment.NewLine;
                                            return;
                                        }
                                        var yerleri = JsonConvert.DeserializeObject<mdl_1131_optiktxt.OGRENCITCUSER>(ds.Sonuc);

                                        optik.userid = yerleri.user_id;
                                        optik.ogrenciguid = yerleri.ogrenciguid;
                                        // The guest's student number is set from the T.C. number,
                                        // so the duplicate check below groups guests by that
                                        // value.
                                        optik.ogrencino = optik.tcno.Tamsayi();
                                    }
                                    else
                                    {
                                        // Without the guest option, an unmatched sheet is only a
                                        // warning. The warning still blocks the write at the end.
                                        memoEdit1.Text += optik.ogrencino + " Nolu Öğrenci Kaydı Bulunamadı!" + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    optik.userid = kayitlikisi.user_id.Tamsayi();
                                    optik.ogrenciguid = kayitlikisi.ogrenciguid.getguid();
                                    if (optik.userid == 0)
                                    {
                                        memoEdit1.Text += optik.ogrencino + " Nolu Öğrenci Kullanıcısı Bulunamadı!" + Environment.NewLine;
                                    }
                                }
                            }
                            else
                            {
                                // T.C. mode works like the branch above, matching on tcno. The
                                // guest path reuses the T.C. number already read from the line.
                                var kayitlikisi = dskayitli.Find(x => x.tcno == optik.tcno && x.user_id > 0);
                                if (kayitlikisi == null)
                                {
                                    if (checkMisafir.Checked)
                                    {
                                        var adsoyad = dsalanlar.Find(x => x.optikdty_alanadi == "adsoyad");
                                        if (adsoyad.optikdty_baslangic.Tamsayi() <= 0)
                                        {
                                            memoEdit1.Text += "Optik Formda Ad Soyad Alanının Başlangıç Değerini Belirtiniz!" + Environment.NewLine;
                                            return;
                                        }
                                        baslangic = adsoyad.optikdty_baslangic - 1;
                                        optik.adsoyad = line.Substring(baslangic, adsoyad.optikdty_uzunluk).TrimEnd().getstring();

                                        ds = mdl.OgrenciVeKullaniciOlustur(optik.tcno, optik.adsoyad, "");
                                        if (!ds.Basarili)
                                        {
                                            memoEdit1.Text += ds.Sonuc + Environment.NewLine;
                                            return;
                                        }
                                        var yerleri = JsonConvert.DeserializeObject<mdl_1131_optiktxt.OGRENCITCUSER>(ds.Sonuc);

                                        optik.userid = yerleri.user_id;
                                        optik.ogrenciguid = yerleri.ogrenciguid;
                                    }
                                    else
                                    {
                                        memoEdit1.Text += optik.tcno + " TC Nolu Öğrenci Kaydı Bulunamadı!" + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    optik.userid = kayitlikisi.user_id.Tamsayi();
                                    optik.ogrenciguid = kayitlikisi.ogrenciguid.getguid();
                                    if (optik.userid == 0)
                                    {
                                        memoEdit1.Text += optik.tcno + " Nolu Öğrenci Kullanıcısı Bulunamadı!" + Environment.NewLine;
                                    }
                                }
                            }
                            // Only fields marked as checked are processed, in ascending start
                            // position.
                            IEnumerable<REEL_OPTIKFORM_DETAY> querysdd =
                            from c in dsalanlar
                            orderby c.optikdty_baslangic
                            where c.optikdty_checked == true
                            select c;
                            foreach (var od in querysdd)
                            {
                                baslangic = od.optikdty_baslangic - 1;
                                // Booklet, branch code, student number and T.C. number are not
                                // read here; the identity and booklet fields were already taken
                                // above.
                                if (od.optikdty_alanadi == "kitapcikturu")
                                {
                                }
                                else if (od.optikdty_alanadi == "subekodu")
                                {
                                }
                                else if (od.optikdty_alanadi == "ad")
                                {
                                    optik.ad = line.Substring(baslangic, od.optikdty_uzunluk).TrimEnd();
                                }
                                else if (od.optikdty_alanadi == "adsoyad")
                                {
                                    // For guests this re-reads the same name columns read earlier.
                                    optik.adsoyad = line.Substring(baslangic, od.optikdty_uzunluk).TrimEnd();
                                }
                                else if (od.optikdty_alanadi == "ogrencino")
                                {
                                }
                                else if (od.optikdty_alanadi == "tcno")
                                {
                                }
                                else if (od.optikdty_alanadi.StartsWith("test"))
                                {
                                    int sirano = 1;
                                    if (od.optikdty_alanadi.Length == 5)
                                        sirano = od.optikdty_alanadi.Substring(4, 1).Tamsayi();
                                    else
                                        sirano = od.optikdty_alanadi.Substring(4, 2).Tamsayi();
                                    // Exactly one lesson in the session must have this order
                                    // number. If there are none or several, a dialog is shown and
                                    // the import stops.
                                    var prm = dsoturum.oturum_derslistesi.FindAll(x => x.sdl_sirano == sirano);
                                    if (prm.Count != 1)
                                    {
                                        string mmm = "";
                                        if (prm.Count == 0)
                                            mmm = "Sınava Ait Ders Sıra No ile Optik Formdaki Ders Eşleşmesi Bulunamadı!";
                                        else
                                            mmm = "Sınava Ait Aynı Ders Sıra No Bulundu. Sınava Ait Derslerinizi Kontrol Ediniz!";
                                        Loading.Close();
                                        Enabled = false;
                                        tl.MesajGoster(Text, mmm, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Enabled = true;
                                        return;
                                    }
                                    // The questions for this lesson are limited to the sheet's
                                    // booklet. Their count, not the field length, decides how many
                                    // characters are read.
                                    var prmlist = prm[0].sdl_sorulistesi.FindAll(x => x.cvp_kitapcikadi == optik.kitapcikturu).ToList();
                                    int y = baslangic;
                                    // A field starting at or past the end of the line means the
                                    // layout and the file disagree, so the import stops.
                                    if (!(y < line.Length))
                                    {
                                        MessageBox.Show("Optik Formdaki tanımlarla txt dosyası ile ilgili uyuşmazlık bulunmaktadır!");
                                        return;
                                    }
                                    // One character per question, in ascending question number,
                                    // starting at the field start. With start 49 and three
                                    // questions, characters 49, 50 and 51 go to the three
                                    // questions.
                                    foreach (var qry in prmlist.OrderBy(x => x.cvpms_soruno))
                                    {
                                        var gg = new mdl_1131_optiktxt.OPTIKFORMTESTBIGILERI();
                                        gg.cvpms_guid = qry.cvpms_guid;
                                        // The character is trimmed, so an unmarked blank becomes
                                        // an empty answer.
                                        var ccc = line.Substring(y, 1).TrimEnd();
                                        gg.cvp_ogrencicevap = ccc;
                                        gg.cvp_soruno = qry.cvpms_soruno;
                                        gg.sdl_guid = prm[0].sdl_guid;
                                        optik.dsdersler.Add(gg);
                                        y++;
                                    }
                                }
                            }
                            // Every parsed line is kept, including lines that produced warnings;
                            // those warnings stop the write below.
                            dsx.Add(optik);
                        }
                    }
                }
                else
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Sınava Ait Txt Dosyası Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Duplicate student numbers are checked only in student-number mode.
                if (cmbdegerlendirmetipi.SelectedIndex == 1)
                {
                    foreach (var group in dsx.GroupBy(x => x.ogrencino))
                    {
                        if (group.Count() > 1)
                        {
                            memoEdit1.Text += group.Key + " Öğrenci Numarası Mükerrer Bulunmaktadır!" + Environment.NewLine;
                        }
                    }
                }
                // Any warning blocks the write; the user must correct the data and run the import
                // again.
                if (memoEdit1.Text.Trim().Length > 0)
                {
                    MessageBox.Show("Uyarılarla İlgili İşlemi Tamamladıktan Sonra Tekrar Değerlendiriniz!");
                    return;
                }
                // Answers are flattened into one response per question, and only for sheets that
                // have a positive user id.
                var xdceva = new List<REEL_ONLINE_SINAV_RESPONSE>();
                foreach (var qq in dsx.Where(x => x.userid > 0))
                {
                    foreach (var qe in qq.dsdersler)
                    {
                        REEL_ONLINE_SINAV_RESPONSE response = new REEL_ONLINE_SINAV_RESPONSE();
                        response.response_cevap = qe.cvp_ogrencicevap;
                        response.response_cvpmsguid = qe.cvpms_guid;
                        response.response_userid = qq.userid;
                        xdceva.Add(response);
                    }
                }
                // Sends the parsed sheets, the flattened responses, the session guid and the
                // delete flag in one call.
                ds = mdl.OturumCevapYaz(dsx, xdceva, txtoturumadi.ToolTip.getguid(), chksil.Checked);
                if (!ds.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                MessageBox.Show("İşlem Başarılı Şekilde Tamamlandı!");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exam picker. It loads the exam list into a DataTable and shows it in a dialog.
        /// </summary>
        private void txtsinavadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var ds = mdlsinav.SinavListesi();
                if (!ds.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dtseansgrup = new DataTable();
                dtseansgrup = JsonConvert.DeserializeObject<DataTable>(ds.Sonuc);
                 // The dialog receives this form's size and location.
                 var dx = new UserControl.F10(dtseansgrup, Size, Location);
                Loading.Close();
                // The form stays disabled while the dialog is open and is re-enabled after it
                // closes.
                Enabled = false;
                dx.ShowDialog();
                if (dx.selected)
                {
                    // Columns 1 and 3 fill the exam and session boxes. Column 6 goes into the
                    // session box's tooltip, where the save handler reads it as the session guid.
                    txtsinavadi.Text = dx.GetValue(1).getstring();
                    txtoturumadi.Text = dx.GetValue(3).getstring();
                    txtoturumadi.ToolTip = dx.GetValue(6).getstring();
                }
                dx.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills both lookups. Optical forms show optik_form_adi with the guid as value; branches
        /// show sube_adi with sube_kod as value.
        /// </summary>
        private void frm_1131_optiktxt_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var ds = mdloptik.Listele(string.Empty);
                if (!ds.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dsoptik = JsonConvert.DeserializeObject<List<REEL_OPTIKFORM_TANIMLARI>>(ds.Sonuc);
                // Clearing the data source before assigning the new list resets any earlier
                // binding.
                lookupoptik.Properties.DataSource = null;
                lookupoptik.Properties.DataSource = dsoptik;
                lookupoptik.Properties.DisplayMember = "optik_form_adi";
                lookupoptik.Properties.ValueMember = "optik_form_guid";
                ds = mdl.SubeListesi();
                if (!ds.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dsx = JsonConvert.DeserializeObject<List<mdl_1131_optiktxt.SUBELER>>(ds.Sonuc);
                searchlookupsube.Properties.DataSource = null;
                searchlookupsube.Properties.DataSource = dsx;
                searchlookupsube.Properties.DisplayMember = "sube_adi";
                searchlookupsube.Properties.ValueMember = "sube_kod";

                Loading.Close();
                // Focus starts on the branch picker, the first value the save handler checks.
                searchlookupsube.Select();
            }
            catch (Exception ex)
            {
                Enabled = false;
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
    }
}
