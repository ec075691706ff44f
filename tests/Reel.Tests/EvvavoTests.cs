using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ReelClassLibrary.Evvavo.Kartlar;
using ZallaNix.Evvavo.HizmetMasrafYonetimi.Operasyonlar;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.Evvavo.OlcmeDegerlendirme.Operasyon;
using ZallaNix.Evvavo.Ortak;

namespace Reel.Tests
{
    // The school install's levels and report card list (mdlortak, mdl_1133) against the SQL Server stand-in (stubs/SqlServer) with the
    // shipped schemas and procedures, on its master database REELIST.
    public class EvvavoTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("evvavo", schema: true);

        /// <summary>A branch with two students in section 5-A of a middle school's 5th class, and an exam with a net of the first.</summary>
        void Ekle(string ek = "")
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into REEL_SUBELER (sube_guid, sube_kod, sube_adi) values (NEWID(), 'S1', 'Merkez');" +
                    "insert into REEL_OKUL_DUZEYLERI (od_guid, od_kodu, od_adi, od_sirano) values ('11111111-0000-0000-0000-000000000001', 'ORTA', 'Ortaokul', 1), ('11111111-0000-0000-0000-000000000002', 'LISE', 'Lise', 2);" +
                    "insert into REEL_SUBE_OKUL_DUZEY_ILISKISI (iliski_guid, iliski_sube, iliski_okulduzeyguid) values (NEWID(), 'S1', '11111111-0000-0000-0000-000000000001');" +
                    "insert into REEL_SINIFLAR (snf_guid, snf_kodu, snf_adi, snf_sirano) values ('22222222-0000-0000-0000-000000000001', '5', '5. Sınıf', 5);" +
                    "insert into REEL_SINIF_OKUL_DUZEYLERI (sod_guid, sod_akademikyil, sod_sube, sod_sinifguid, sod_okulguid) values (NEWID(), '2026', 'S1', '22222222-0000-0000-0000-000000000001', '11111111-0000-0000-0000-000000000001');" +
                    "insert into REEL_SINIFSUBE_TANITIM_KARTI (sinifsube_guid, sinifsube_subekodu, sinifsube_akademikyil, sinifsube_okulduzeyi, sinifsube_sinifduzeyi, sinifsube_kodu, sinifsube_adi) " +
                    "values ('33333333-0000-0000-0000-000000000001', 'S1', '2026', 'ORTA', '5', '5A', '5-A');" +
                    "insert into REEL_OGRENCILER (ogr_guid, ogr_tcno, ogr_adi, ogr_soyadi) values ('44444444-0000-0000-0000-000000000001', '111', 'Ali', 'Veli'), ('44444444-0000-0000-0000-000000000002', '222', 'Ayse', 'Kaya');" +
                    "insert into REEL_OGRENCI_OKULSINIFDUZEYBILGILERI (guid, subekodu, akademikyilkodu, ogrenciguid, okulduzeykodu, sinifduzeykodu, sinifsubekodu) values " +
                    "(NEWID(), 'S1', '2026', '44444444-0000-0000-0000-000000000001', 'ORTA', '5', '5A'), (NEWID(), 'S1', '2026', '44444444-0000-0000-0000-000000000002', 'ORTA', '5', '5A');" +
                    "insert into REEL_SINAV_TANIMI (snv_guid, snv_subekodu, snv_akademikyil, snv_adi, snv_tarih) values ('55555555-0000-0000-0000-000000000001', 'S1', '2026', 'Deneme 1', '2026-12-01');" +
                    "insert into REEL_SINAV_OGRENCI_NETLERI (net_guid, net_sinavguid, net_ogrenciguid, net_netsayisi) values (NEWID(), '55555555-0000-0000-0000-000000000001', '44444444-0000-0000-0000-000000000001', 12);" + ek;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void A_branchs_levels_and_sections_are_listed_and_the_report_card_lists_the_students_with_a_result_in_the_exam()
        {
            Ekle();
            var session = new SessionUser { localdencalis = true, userid = 1, masterdb = "REELIST", reelist = new Reelist { subekodu = "S1", akademikyil = "2026" } };
            var oturum = new Oturum { connectionstring = server.ConnectionStringTo("REELIST"), session = session };
            var ortak = new mdlortak(oturum, session);

            var okul = ortak.OkulDuzeyListesi();
            Assert.True(okul.Basarili, okul.Sonuc);
            Assert.Contains("Ortaokul", okul.Sonuc);
            Assert.DoesNotContain("Lise", okul.Sonuc);
            Assert.Contains("5. Sınıf", ortak.SinifDuzeyListesi("ORTA").Sonuc);
            Assert.Contains("5-A", ortak.SinifSubeListesi("ORTA", "5").Sonuc);

            var karne = new mdl_1133_karneyazdir(oturum, session).Listele(new Guid("55555555-0000-0000-0000-000000000001"));
            Assert.True(karne.Basarili, karne.Sonuc);
            var ogrenci = Assert.Single(JsonConvert.DeserializeObject<List<mdl_1133_karneyazdir.DATA>>(karne.Sonuc));
            Assert.Equal(new object[] { "Ali", "5-A", "Ortaokul", new Guid("33333333-0000-0000-0000-000000000001") }, new object[] { ogrenci.adi, ogrenci.snfsubeadi, ogrenci.okulduzeyadi, ogrenci.sinifsubeguid });
        }

        [Fact]
        public void A_students_user_lists_the_exam_handed_to_him_and_his_result_and_the_service_contracts_list_the_class_students()
        {
            Ekle("insert into REEL_KULLANICILAR (user_kod, user_tipkodu) values ('ali', '111');" +
                "insert into REEL_SINAV_OTURUMBILGILERI (oturum_guid, oturum_sinavguid, oturum_no, oturum_adi, oturum_aktif, oturum_onlinetarih, oturum_dakika) " +
                "values ('66666666-0000-0000-0000-000000000001', '55555555-0000-0000-0000-000000000001', 1, '1. Oturum', 1, '2026-12-01 10:00', 90);" +
                "insert into REEL_SINAV_CEVAP_HAKLARI (sinav_hak_sinavguid, sinav_hak_userid) select '55555555-0000-0000-0000-000000000001', user_id from REEL_KULLANICILAR where user_kod = 'ali'");
            var session = new SessionUser { localdencalis = true, masterdb = "REELIST", reelist = new Reelist { subekodu = "S1", akademikyil = "2026" } };
            var oturum = new Oturum { connectionstring = server.ConnectionStringTo("REELIST"), session = session };
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                session.userid = Convert.ToInt32(new SqlCommand("select user_id from REEL_KULLANICILAR where user_kod = 'ali'", conn).ExecuteScalar());
            }
            var sinav = new mdl_1123_sinavtanitim(oturum, session);

            var liste = sinav.KullaniciSinavListesi();
            Assert.True(liste.Basarili, liste.Sonuc);
            Assert.Equal("1. Oturum", Assert.Single(JsonConvert.DeserializeObject<List<REEL_OGRENCI_SINAV_LISTESI>>(liste.Sonuc)).oturum_adi);
            var sonuc = sinav.SinavSonucListesi();
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Contains("Deneme 1", sonuc.Sonuc);
            session.userid = 0;
            Assert.Equal("[]", sinav.KullaniciSinavListesi().Sonuc);

            var sozlesme = new mdl_1018_hizmetsatissozlesmesi(oturum, session).Listele(new mdl_1018_hizmetsatissozlesmesi.BaseClass { okulduzeykodu = "ORTA", sinifduzeykodu = "5", sinifsubekodu = "" });
            Assert.True(sozlesme.Basarili, sozlesme.Sonuc);
            Assert.Equal(new[] { "Ali Veli", "Ayse Kaya" }, JsonConvert.DeserializeObject<List<mdl_1018_hizmetsatissozlesmesi.Src>>(sozlesme.Sonuc).Select(x => x.adsoyad));
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
