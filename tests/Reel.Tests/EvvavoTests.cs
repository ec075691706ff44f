/*
 * Checks the school modules against the REELIST database of a SqlStandIn server that has the
 * shipped schemas and procedures. Ekle seeds one branch, its levels, one section with two students
 * and one exam, and appends any extra SQL the test passes. Each test then builds an Oturum and
 * SessionUser that point at REELIST for branch S1, calls the modules, and decodes their JSON
 * Sonuc. Bul reads back generated guids the modules wrote, so the big test can pass them on to
 * later module calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ReelClassLibrary.Evvavo.Kartlar;
using ZallaNix.Evvavo.HizmetMasrafYonetimi.Operasyonlar;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.Evvavo.OgrenciKayit.Kartlar;
using ZallaNix.Evvavo.OgrenciKayit.Operasyonlar;
using ZallaNix.Evvavo.OgrenciKayit.Raporlar;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;
using ZallaNix.Evvavo.Ortak;
using ZallaNix.Evvavo.Sistem.Kartlar;

namespace Reel.Tests
{
    // The school install's levels and report card list (mdlortak, mdl_1133) against the SQL Server stand-in (stubs/SqlServer) with the
    // shipped schemas and procedures, on its master database REELIST.
    public class EvvavoTests : IDisposable
    {
        /// <summary>
        /// A new server for each test instance, with no ERP tables, released in Dispose.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("evvavo", schema: true);

        /// <summary>A branch with two students in section 5-A of a middle school's 5th class, and an exam with a net of the first.</summary>
        void Ekle(string ek = "")
        {
            // All rows go into REELIST, the database the sessions name as masterdb.
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // Only the middle-school level is linked to branch S1, so the high-school level
                // exists but should not appear for the branch. Every student gets a placement in
                // section 5-A through the select from REEL_OGRENCILER, but only student 111 gets
                // an exam net. The ek text runs after the last insert's semicolon, in the same
                // batch.
                cmd.CommandText = "insert into REEL_SUBELER (sube_guid, sube_kod, sube_adi) values (NEWID(), 'S1', 'Merkez');" +
                    "insert into REEL_OKUL_DUZEYLERI (od_guid, od_kodu, od_adi, od_sirano) values ('11111111-0000-0000-0000-000000000001', 'ORTA', 'Ortaokul', 1), ('11111111-0000-0000-0000-000000000002', 'LISE', 'Lise', 2);" +
                    "insert into REEL_SUBE_OKUL_DUZEY_ILISKISI (iliski_guid, iliski_sube, iliski_okulduzeyguid) values (NEWID(), 'S1', '11111111-0000-0000-0000-000000000001');" +
                    "insert into REEL_SINIFLAR (snf_guid, snf_kodu, snf_adi, snf_sirano) values ('22222222-0000-0000-0000-000000000001', '5', '5. Sınıf', 5);" +
                    "insert into REEL_SINIF_OKUL_DUZEYLERI (sod_guid, sod_akademikyil, sod_sube, sod_sinifguid, sod_okulguid) values (NEWID(), '2026', 'S1', '22222222-0000-0000-0000-000000000001', '11111111-0000-0000-0000-000000000001');" +
                    "insert into REEL_SINIIF_SUBELERI (snfsube_guid, snfsube_sube, snfsube_akademikyil, snfsube_okulduzeyguid, snfsube_sinifduzeyguid, snfsube_kodu, snfsube_adi, snfsube_kontejyan, snfsube_sanalsinifmi, snfsube_sirano) " +
                    "values ('33333333-0000-0000-0000-000000000001', 'S1', '2026', '11111111-0000-0000-0000-000000000001', '22222222-0000-0000-0000-000000000001', '5A', '5-A', 0, 0, 0);" +
                    "insert into REEL_OGRENCILER (ogr_guid, ogr_tcno, ogr_adi, ogr_soyadi) values ('44444444-0000-0000-0000-000000000001', '111', 'Ali', 'Veli'), ('44444444-0000-0000-0000-000000000002', '222', 'Ayse', 'Kaya');" +
                    "insert into REEL_OKULSINIFDUZEYBILGILERI (ogrdzy_guid, ogrdzy_subekodu, ogrdzy_akademikyilkodu, ogrdzy_ogrenciguid, ogrdzy_okulduzeyguid, ogrdzy_sinifduzeyguid, ogrdzy_sinifsubeguid) select NEWID(), 'S1', '2026', ogr_guid, " +
                    "'11111111-0000-0000-0000-000000000001', '22222222-0000-0000-0000-000000000001', '33333333-0000-0000-0000-000000000001' from REEL_OGRENCILER;" +
                    "insert into REEL_SINAV_TANIMI (snv_guid, snv_subekodu, snv_akademikyil, snv_adi, snv_tarih) values ('55555555-0000-0000-0000-000000000001', 'S1', '2026', 'Deneme 1', '2026-12-01');" +
                    "insert into REEL_SINAV_OGRENCI_NETLERI (net_guid, net_sinavguid, net_ogrenciguid, net_netsayisi) values (NEWID(), '55555555-0000-0000-0000-000000000001', '44444444-0000-0000-0000-000000000001', 12);" + ek;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void A_branchs_levels_and_sections_are_listed_and_the_report_card_lists_the_students_with_a_result_in_the_exam()
        {
            // Ekle is called with no extra SQL here.
            Ekle();
            var session = new SessionUser { localdencalis = true, userid = 1, masterdb = "REELIST", reelist = new Reelist { subekodu = "S1", akademikyil = "2026" } };
            var oturum = new Oturum { connectionstring = server.ConnectionStringTo("REELIST"), session = session };
            var ortak = new mdlortak(oturum, session);

            // The branch's level list includes the middle school and leaves out the high school,
            // which is not linked to S1.
            var okul = ortak.OkulDuzeyListesi();
            Assert.True(okul.Basarili, okul.Sonuc);
            Assert.Contains("Ortaokul", okul.Sonuc);
            Assert.DoesNotContain("Lise", okul.Sonuc);
            Assert.Contains("5. Sınıf", ortak.SinifDuzeyListesi("ORTA").Sonuc);

            // Only the student with a net in the exam is expected in the report card list, with
            // that student's section, level and section guid.
            var karne = new mdl_1133_karneyazdir(oturum, session).Listele(new Guid("55555555-0000-0000-0000-000000000001"));
            Assert.True(karne.Basarili, karne.Sonuc);
            var ogrenci = Assert.Single(JsonConvert.DeserializeObject<List<mdl_1133_karneyazdir.DATA>>(karne.Sonuc));
            Assert.Equal(new object[] { "Ali", "5-A", "Ortaokul", new Guid("33333333-0000-0000-0000-000000000001") }, new object[] { ogrenci.adi, ogrenci.snfsubeadi, ogrenci.okulduzeyadi, ogrenci.sinifsubeguid });
        }

        [Fact]
        public void A_students_user_lists_the_exam_handed_to_him_and_his_result()
        {
            // The user's type code 111 matches the first student's ID number, which links the user
            // to that student. The session is active, and the exam's answer right is granted to
            // this user.
            Ekle("insert into REEL_KULLANICILAR (user_kod, user_tipkodu) values ('ali', '111');" +
                "insert into REEL_SINAV_OTURUMBILGILERI (oturum_guid, oturum_sinavguid, oturum_no, oturum_adi, oturum_aktif, oturum_onlinetarih, oturum_dakika) " +
                "values ('66666666-0000-0000-0000-000000000001', '55555555-0000-0000-0000-000000000001', 1, '1. Oturum', 1, '2026-12-01 10:00', 90);" +
                "insert into REEL_SINAV_CEVAP_HAKLARI (sinav_hak_sinavguid, sinav_hak_userid) select '55555555-0000-0000-0000-000000000001', user_id from REEL_KULLANICILAR where user_kod = 'ali'");
            // userid is left unset until the database has assigned the user's id.
            var session = new SessionUser { localdencalis = true, masterdb = "REELIST", reelist = new Reelist { subekodu = "S1", akademikyil = "2026" } };
            var oturum = new Oturum { connectionstring = server.ConnectionStringTo("REELIST"), session = session };
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                // Reads the id generated for user ali and puts it in the session the modules read.
                session.userid = Convert.ToInt32(new SqlCommand("select user_id from REEL_KULLANICILAR where user_kod = 'ali'", conn).ExecuteScalar());
            }
            var sinav = new mdl_1123_sinavtanitim(oturum, session);

            // The user's exam list holds the one session the user has a right to.
            var liste = sinav.KullaniciSinavListesi();
            Assert.True(liste.Basarili, liste.Sonuc);
            Assert.Equal("1. Oturum", Assert.Single(JsonConvert.DeserializeObject<List<REEL_OGRENCI_SINAV_LISTESI>>(liste.Sonuc)).oturum_adi);
            var sonuc = sinav.SinavSonucListesi();
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Contains("Deneme 1", sonuc.Sonuc);
            // With userid 0 no answer right matches, so the list comes back as an empty JSON
            // array.
            session.userid = 0;
            Assert.Equal("[]", sinav.KullaniciSinavListesi().Sonuc);
        }

        /// <summary>
        /// Returns the first column of the first result row as a Guid. When there is no row,
        /// Convert.ToString turns null into an empty string and Guid.Parse throws.
        /// </summary>
        Guid Bul(string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                return Guid.Parse(Convert.ToString(new SqlCommand(sql, conn).ExecuteScalar()));
            }
        }

        // A school set up through its modules: the year cards (1064), students registered in 2025 and 2026 (1086), a 2026 section and
        // a virtual class on it (1072), the 2026 students placed in the section (1096). 1048 lists the 2025 students who did not renew,
        // 1018 and the section list the level's students and sections, 1139 shows the students put into the virtual class in it after
        // a reload; 1123 gives the exam to the section's students' users, whom 1131 finds, 1138's report and 1125's student info show
        // a student's section, and 1138 shows each exam's class level.
        [Fact]
        public void A_school_set_up_through_its_modules_lists_its_students_by_year_section_and_virtual_class()
        {
            // The middle-school level and 5th-class guids that Ekle seeds, passed to the modules
            // as text.
            const string orta = "11111111-0000-0000-0000-000000000001", besinci = "22222222-0000-0000-0000-000000000001";
            Guid sinav = new Guid("55555555-0000-0000-0000-000000000001"), oturumguid = new Guid("66666666-0000-0000-0000-000000000001");
            // Adds a session for the exam and a user whose type code is 303, so the user matches
            // student 303, who is registered below.
            Ekle("insert into REEL_SINAV_OTURUMBILGILERI (oturum_guid, oturum_sinavguid, oturum_no, oturum_adi, oturum_onlinetarih) values ('" + oturumguid + "', '" + sinav + "', 1, '1. Oturum', '2026-12-01 10:00:00.000');" +
                "insert into REEL_KULLANICILAR (user_kod, user_tipkodu) values ('303', '303')");
            // The session starts in year 2025. Later steps change akademikyil on this shared
            // session object, and every module built on it sees the change.
            var session = new SessionUser { localdencalis = true, userid = 1, masterdb = "REELIST", reelist = new Reelist { subekodu = "S1", akademikyil = "2025" } };
            var oturum = new Oturum { connectionstring = server.ConnectionStringTo("REELIST"), session = session };
            // Year cards 2025 and 2026, each pointing to the year before it as its previous year,
            // with order numbers 1 and 2.
            foreach (var yil in new[] { 2025, 2026 })
                Assert.True(new mdl_1064_akademikyiltanimlari(oturum, session).Kaydet(new mdl_1064_akademikyiltanimlari.Baseclass {
                    akyil_kod = yil.ToString(), akyil_adi = yil + "-" + (yil + 1), akyil_baslangictarihi = new DateTime(yil, 9, 1), akyil_bitistarihi = new DateTime(yil + 1, 6, 30), akyil_projekodu = "",
                    akyil_oncekiakademikyil = (yil - 1).ToString(), akyil_sirano = yil - 2024 }).Basarili);
            var kayit = new mdl_1086_ogrencibilgikayit(oturum, session);
            // Each entry is year, ID number and name split on spaces. The session's year is set
            // before each save, so students 301 and 302 are registered in 2025 and students 303
            // and 304 in 2026.
            foreach (var ogrenci in new[] { "2025 301 Can", "2025 302 Ece", "2026 303 Naz", "2026 304 Oya" }.Select(x => x.Split(' ')))
            {
                session.reelist.akademikyil = ogrenci[0];
                var kaydet = kayit.Kaydet(new mdl_1086_ogrencibilgikayit.BaseClass { digervelibilgileri = new List<mdl_1086_ogrencibilgikayit.DigerVeliBilgileri>(),
                    ogrenci = new mdl_1086_ogrencibilgikayit.OgrenciBilgileri { tcno = ogrenci[1], ad = ogrenci[2], soyad = "Kaya", dogumtarihi = new DateTime(2015, 1, 1),
                        okulduzeyi = orta, sinifduzeyi = besinci, finansalsorumlu = Guid.NewGuid().ToString(), ogrencivelisi = Guid.NewGuid().ToString() } });
                Assert.True(kaydet.Basarili, kaydet.Sonuc);
            }
            var sube = new mdl_1072_sinifsubetanimlari(oturum, session);
            // Builds a 2026 section card at the middle-school 5th-class level. The last argument
            // lists the real sections a virtual class draws from.
            Func<string, bool, List<string>, mdl_1072_sinifsubetanimlari.Baseclass> kart = (kod, sanalmi, subeler) => new mdl_1072_sinifsubetanimlari.Baseclass {
                snfsube_kod = kod, snfsube_adi = kod, snfsube_sirano = 1, snfsube_kontejyan = 30, snfsube_akademikyil = "2026", snfsube_sube = "S1", snfsube_diskaynakkodu = "D" + kod, snfsube_sanalsinifmi = sanalmi,
                snfsube_bransguid = Guid.NewGuid().ToString(), snfsube_dersguid = Guid.NewGuid().ToString(),
                ds = new List<mdl_1072_sinifsubetanimlari.Src> { new mdl_1072_sinifsubetanimlari.Src { ogretmen_guid = Guid.NewGuid().ToString() } },
                ds2 = new List<mdl_1072_sinifsubetanimlari.Src2> { new mdl_1072_sinifsubetanimlari.Src2 { snfsube_okulguid = new List<string> { orta },
                    snfsube_sinifguid = new List<string> { besinci }, snfsube_sinifsubeguid = subeler, ogretmen_guid = new List<string> { Guid.NewGuid().ToString() } } } };
            // Real section 5-B is saved with no sources, then its generated guid is read back.
            Assert.True(sube.Kaydet(kart("5-B", false, new List<string>())).Basarili);
            var gercek = Bul("select snfsube_guid from REEL_SINIIF_SUBELERI where snfsube_kodu = '5-B'");
            // The virtual class 5-Sanal is built on section 5-B.
            Assert.True(sube.Kaydet(kart("5-Sanal", true, new List<string> { gercek.ToString() })).Basarili);
            var sanal = Bul("select snfsube_guid from REEL_SINIIF_SUBELERI where snfsube_kodu = '5-Sanal'");
            var atama = new mdl_1096_ogrencisubeatama(oturum, session);
            // Places students 303 and 304 in section 5-B by the guid of each one's level record.
            // The removal list is empty, so no one is removed.
            Assert.True(atama.Kaydet(new mdl_1096_ogrencisubeatama.BaseClass { dskaldir = new List<mdl_1096_ogrencisubeatama.SrcGeri>(),
                ds = new[] { "303", "304" }.Select(tc => new mdl_1096_ogrencisubeatama.Src { ogrdzy_guid = Bul("select ogrdzy_guid from REEL_OKULSINIFDUZEYBILGILERI join REEL_OGRENCILER on ogr_guid = ogrdzy_ogrenciguid where ogr_tcno = '" + tc + "'") }).ToList() },
                "S1", "2026", gercek.ToString()).Basarili);

            // Lists the 2025 students who have no 2026 registration: 301 and 302, with their level
            // and class.
            var yenilemeyen = new mdl_1048_kayityenilemeyenler(oturum, session).Listele(new mdl_1048_kayityenilemeyenler.BaseClass { subekodu = "S1", akademikyil = "2026" });
            Assert.True(yenilemeyen.Basarili, yenilemeyen.Sonuc);
            Assert.Equal(new[] { "301 Can Ortaokul 5. Sınıf", "302 Ece Ortaokul 5. Sınıf" }, JsonConvert.DeserializeObject<DataTable>(yenilemeyen.Sonuc).Rows.Cast<DataRow>().Select(r => r["TcNo"] + " " + r["Adi"] + " " + r["OkulDuzeyi"] + " " + r["SinifDuzeyi"]));
            // Section 5-B's students, 303 and 304, as placed above.
            var sozlesme = new mdl_1018_hizmetsatissozlesmesi(oturum, session).Listele(new mdl_1018_hizmetsatissozlesmesi.BaseClass { okulduzeykodu = "ORTA", sinifduzeykodu = "5", sinifsubekodu = "5-B" });
            Assert.True(sozlesme.Basarili, sozlesme.Sonuc);
            Assert.Equal(new[] { "Naz Kaya", "Oya Kaya" }, JsonConvert.DeserializeObject<List<mdl_1018_hizmetsatissozlesmesi.Src>>(sozlesme.Sonuc).Select(x => x.adsoyad));
            // The section list for the middle-school 5th class includes 5-B but leaves out the
            // virtual class.
            var subeler = new mdlortak(oturum, session).SinifSubeListesi("ORTA", "5").Sonuc;
            Assert.Contains("5-B", subeler);
            Assert.DoesNotContain("Sanal", subeler);

            // Reads the virtual class's candidate list again on each call, so later calls see what
            // was saved in between.
            Func<List<mdl_1096_ogrencisubeatama.DATA>> sanalListe = () => JsonConvert.DeserializeObject<DataTable>(atama.SanalSinifOgrenciListesi("S1", sanal).Sonuc).Rows.Cast<DataRow>()
                .Select(r => new mdl_1096_ogrencisubeatama.DATA { adsoyad = r["adsoyad"].ToString(), ogrenciguid = Guid.Parse(r["ogr_guid"].ToString()), sinifsubeguid = Guid.Parse(r["snfsube_guid"].ToString()) }).ToList();
            // Before the save, both students are listed under real section 5-B.
            var ogrenciler = sanalListe();
            Assert.Equal(new[] { "Naz Kaya", "Oya Kaya" }, ogrenciler.Where(x => x.sinifsubeguid == gercek).Select(x => x.adsoyad));
            // Saves the students taken from 5-B into the virtual class, with nothing removed.
            Assert.True(atama.Kaydet("S1", sanal, ogrenciler.Where(x => x.sinifsubeguid == gercek).ToList(), new List<mdl_1096_ogrencisubeatama.DATA>()).Basarili);
            // After reloading, the same two students are listed under the virtual class's guid.
            Assert.Equal(new[] { "Naz Kaya", "Oya Kaya" }, sanalListe().Where(x => x.sinifsubeguid == sanal).Select(x => x.adsoyad));

            // The insert returns no result set, so ExecuteScalar gives the select's value: the
            // guid of student 303, who gets a net of 15 in the exam session.
            var naz = Bul("insert into REEL_SINAV_OGRENCI_NETLERI (net_guid, net_sinavguid, net_oturumguid, net_ogrenciguid, net_netsayisi) select NEWID(), '" + sinav + "', '" + oturumguid + "', ogr_guid, 15 " +
                "from REEL_OGRENCILER where ogr_tcno = '303'; select ogr_guid from REEL_OGRENCILER where ogr_tcno = '303'");
            var tanitim = new mdl_1123_sinavtanitim(oturum, session);
            // The exam's class-level list includes section 5-B under its class and section names.
            Assert.Contains(JsonConvert.DeserializeObject<mdl_1123_sinavtanitim.GRUPDATASOURCE>(tanitim.SinifDuzeyListele(sinav, 0).Sonuc).dssinifsubesi, x => x.snfsube_guid == gercek && x.snf_adi + " " + x.snfsube_adi == "5. Sınıf 5-B");
            // Gives the exam to the students of section 5-B through their users.
            Assert.True(tanitim.SinavKatilimKaydet(sinav, new List<mdl_1123_sinavtanitim.DAGILIM> { new mdl_1123_sinavtanitim.DAGILIM { tipguid = gercek } }).Basarili);
            // Only student 303 has a user, so the one answer-right row joins back to that student.
            Assert.Equal(naz, Bul("select ogr_guid from REEL_SINAV_CEVAP_HAKLARI join REEL_KULLANICILAR on user_id = sinav_hak_userid join REEL_OGRENCILER on ogr_tcno = user_tipkodu"));
            // Of the branch's registered students, only one has a user id above 0, and that
            // student is 303.
            Assert.Equal(naz, Assert.Single(JsonConvert.DeserializeObject<List<mdl_1131_optiktxt.OGRENCITCUSER>>(new mdl_1131_optiktxt(oturum, session).KayitliOgrenciListesi("S1").Sonuc), x => x.user_id > 0).ogrenciguid);
            // Reads the first row of the report for the exam session, which holds student 303's
            // name and section.
            var rapor = JsonConvert.DeserializeObject<DataTable>(new mdl_1136_checkup(oturum, session).GetReport(new List<Guid> { oturumguid }).Sonuc).Rows[0];
            Assert.Equal("Naz 5-B", rapor["adi"] + " " + rapor["snfsubeadi"]);
            // The single-student printout's student info table shows student 303's level, class
            // and section.
            var bilgi = new mdl_1125_sinavdegerlendirme(oturum, session).SinavYazdirTekliOgrenci(sinav, naz, true).dataSet.Tables["Öğrenci Bilgileri"].Rows[0];
            Assert.Equal("Naz Ortaokul 5. Sınıf 5-B", bilgi["Adi"] + " " + bilgi["OkulDuzeyi"] + " " + bilgi["SinifDuzeyi"] + " " + bilgi["SinifSube"]);

            // The exam list with class levels holds the one exam, labeled with the 5th class.
            var sinavlar = new mdl_1136_checkup(oturum, session).SinifDuzeyliSinavListesi();
            Assert.True(sinavlar.Basarili, sinavlar.Sonuc);
            Assert.Equal("5. Sınıf", Assert.Single(JsonConvert.DeserializeObject<List<BririLix.Evvavo.OlcmeDegerlendirme.Raporlar.frm_1138_sinavbirlestirme.SINAVLISTESI>>(sinavlar.Sonuc)).snfadi);
        }

        /// <summary>
        /// Releases this test's server.
        /// </summary>
        public void Dispose()
        {
            server.Dispose();
        }
    }
}
