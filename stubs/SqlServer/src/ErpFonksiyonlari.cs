// Stand-in for SQL Server: the ERP database's functions (dbo.fn_*) that the program's SQL calls, as SQLite
// functions over the stand-in's ERP tables (mikro-v16.sql), and its one table-valued function, fn_StokFoy,
// as an inline function in T-SQL. They stand in for the ERP's own functions, whose bodies no file holds;
// each is worked out from its name and from how its callers use it. The rewrite drops "dbo.", so
// dbo.fn_X(...) reaches them.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class ErpFonksiyonlari
    {
        public static void Kaydet(SqliteConnection c)
        {
            // A stock's quantity in a depot (0: all depots) as of a date: what came in (sth_tip 0, and
            // a transfer, 2, into the depot) less what went out (1, and a transfer, 2, out of it).
            c.CreateFunction("fn_DepodakiMiktar", (string stok, long? depo, string tarih) => Sayi(c,
                "SELECT TOTAL(CASE WHEN sth_tip IN (0, 2) AND (@depo = 0 OR sth_giris_depo_no = @depo) THEN sth_miktar END)"
                + " - TOTAL(CASE WHEN sth_tip IN (1, 2) AND (@depo = 0 OR sth_cikis_depo_no = @depo) THEN sth_miktar END)"
                + " FROM STOK_HAREKETLERI WHERE sth_stok_kod = @stok AND sth_tarih <= @tarih",
                ("@stok", stok), ("@depo", depo ?? 0), ("@tarih", tarih)));

            // A quantity in one of a stock's units (1 to 4) in another, by the units' factors as
            // TeldaRia.Tools.Birimhesapla reads them: a factor k > 0 is k of that unit to one of unit 1,
            // k < 0 is -k of unit 1 to one of that unit.
            c.CreateFunction("fn_StokBirimHesapla", (string stok, long? giris, double? miktar, long? cikis) =>
            {
                if (miktar == null || giris == null || cikis == null) return null;
                giris = giris == 0 ? 1 : giris;
                cikis = cikis == 0 ? 1 : cikis;
                if (giris < 1 || giris > 4 || cikis < 1 || cikis > 4) return null;
                double Katsayi(long? birim) => birim == 1 ? 1 : Sayi(c, "SELECT TOTAL(sto_birim" + birim + "_katsayi) FROM STOKLAR WHERE sto_kod = @stok", ("@stok", stok)) ?? 0;
                double kg = Katsayi(giris), kc = Katsayi(cikis);
                double birim1 = giris == 1 ? miktar.Value : kg > 0 ? miktar.Value / kg : miktar.Value * -kg;
                return (double?)(cikis == 1 ? birim1 : kc >= 0 ? birim1 * kc : birim1 / -kc);
            });

            // The percent of a VAT number, from the ERP's VAT rates (VERGI_YUZDELERI); 0 for a number
            // with no rate.
            c.CreateFunction("fn_VergiYuzde", (long? no) =>
                Sayi(c, "SELECT TOTAL(vy_yuzde) FROM VERGI_YUZDELERI WHERE vy_no = @no", ("@no", no ?? 0)));

            // A currency's rate of a kind (1 to 4) on a date: its latest rate on or before that day in
            // DOVIZ_KURLARI; 1 for currency 0, the local one; 0 where it has none.
            c.CreateFunction("fn_KurBul", (string tarih, long? doviz, long? fiyat) =>
            {
                if (doviz == null || fiyat == null || fiyat < 1 || fiyat > 4) return null;
                if (doviz == 0) return (double?)1;
                return Sayi(c, "SELECT dov_fiyat" + fiyat + " FROM DOVIZ_KURLARI WHERE dov_no = @doviz AND date(dov_tarih) <= date(@tarih)"
                    + " ORDER BY dov_tarih DESC LIMIT 1", ("@doviz", doviz), ("@tarih", tarih)) ?? 0;
            });

            // The names of the ERP's cards by their codes.
            Isim(c, "fn_StokIsmi", "SELECT sto_isim FROM STOKLAR WHERE sto_kod = @k");
            Isim(c, "fn_ProjeIsmi", "SELECT pro_adi FROM PROJELER WHERE pro_kodu = @k");
            Isim(c, "fn_BolgeIsmi", "SELECT bol_ismi FROM CARI_HESAP_BOLGELERI WHERE bol_kod = @k");
            Isim(c, "fn_DepoIsmi", "SELECT dep_adi FROM DEPOLAR WHERE dep_no = @k");
            Isim(c, "fn_SorumlulukMerkeziIsmi", "SELECT som_isim FROM SORUMLULUK_MERKEZLERI WHERE som_kod = @k");
            Isim(c, "fn_MuhHesapIsmi", "SELECT muh_hesap_isim1 FROM MUHASEBE_HESAP_PLANI WHERE muh_hesap_kod = @k");
            Isim(c, "fn_KategoriIsmi", "SELECT ktg_isim FROM STOK_KATEGORILERI WHERE ktg_kod = @k");
            Isim(c, "fn_YilSezonIsmi", "SELECT ysn_ismi FROM STOK_YILSEZON_TANIMLARI WHERE ysn_kodu = @k");
            Isim(c, "fn_ModelIsmi", "SELECT mdl_ismi FROM STOK_MODEL_TANIMLARI WHERE mdl_kodu = @k");
            Isim(c, "fn_MarkaIsmi", "SELECT mrk_ismi FROM STOK_MARKALARI WHERE mrk_kod = @k");
            Isim(c, "fn_DovizSembolu", "SELECT Kur_sembol FROM KUR_ISIMLERI WHERE Kur_No = @k");
            Isim(c, "fn_VergiIsim", "SELECT vy_isim FROM VERGI_YUZDELERI WHERE vy_no = @k");
            // A resource text of the ERP's (a report column's caption) by its number.
            c.CreateFunction("fn_GetResource", (string tur, long? no, string dil) => Metin(c, "SELECT Resource FROM mye_LANGUAGE_RESOURCES_A WHERE ResID = @k", ("@k", no)));

            // The name of an account of any kind (TeldaRia's Cari_Cins: 0 customer, 1 customer staff, 2 bank,
            // 3 service, 4 cash box, 5 expense, 6 ledger account, 7 staff).
            c.CreateFunction("fn_CarininIsminiBul", (long? cins, string kod) =>
            {
                string[] sorgu =
                {
                    "SELECT cari_unvan1 FROM CARI_HESAPLAR WHERE cari_kod = @k",
                    "SELECT concat(cari_per_adi, ' ', cari_per_soyadi) FROM CARI_PERSONEL_TANIMLARI WHERE cari_per_kod = @k",
                    "SELECT ban_ismi FROM BANKALAR WHERE ban_kod = @k",
                    "SELECT hiz_isim FROM HIZMET_HESAPLARI WHERE hiz_kod = @k",
                    "SELECT kas_isim FROM KASALAR WHERE kas_kod = @k",
                    "SELECT his_isim FROM MASRAF_HESAPLARI WHERE his_kod = @k",
                    "SELECT muh_hesap_isim1 FROM MUHASEBE_HESAP_PLANI WHERE muh_hesap_kod = @k",
                    "SELECT concat(per_adi, ' ', per_soyadi) FROM PERSONELLER WHERE per_kod = @k",
                };
                return cins == null || cins < 0 || cins >= sorgu.Length ? null : Metin(c, sorgu[cins.Value], ("@k", kod));
            });

            // A unit's name (1 to 4) of a stock.
            c.CreateFunction("fn_StokBirimi", (string stok, long? birim) =>
                birim == null || birim < 1 || birim > 4 ? null : Metin(c, "SELECT sto_birim" + birim + "_ad FROM STOKLAR WHERE sto_kod = @k", ("@k", stok)));

            // An order line is open while it is not closed and less than ordered has been delivered.
            c.CreateFunction("fn_SiparisAcikKapali", (long? kapali, double? miktar, double? teslim) =>
                (kapali ?? 0) == 0 && (teslim ?? 0) < (miktar ?? 0) ? "Açık" : "Kapalı");

            // A date without its time.
            c.CreateFunction("fn_DatePart", (string tarih) => tarih == null ? null : Ceviri.Tarih(tarih).Date.ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture));

            // A due date from a movement's term and date: a negative term is days, a positive one a payment
            // plan (ODEME_PLANLARI) whose average days count.
            c.CreateFunction("fn_OpVadeGun", (long? vade, string tarih) => VadeGun(c, vade));
            c.CreateFunction("fn_OpVadeTarih", (long? vade, string tarih) =>
                tarih == null ? null : Ceviri.Tarih(tarih).AddDays(VadeGun(c, vade)).ToString(Ceviri.TarihBicimi, CultureInfo.InvariantCulture));

            // A document number as the program writes it: series-number.
            c.CreateFunction("fn_EvrNoForm", (string seri, long? sira) => (seri ?? "") + "-" + sira);

            // The short name of a customer movement's document kind, by TeldaRia's Cha_Evrak_tip.
            c.CreateFunction("fn_CariHarEvrTipKisa", (long? tip) => tip == null || tip < 0 || tip >= EvrakTipleri.Length ? null : EvrakTipleri[tip.Value]);

            // The account one level up (the code before its last '.'), and the first account under one
            // (the code itself when it has none).
            c.CreateFunction("fn_UstHesapKodu", (string kod, long? seviye, long? x) =>
                kod == null ? null : kod.LastIndexOf('.') < 0 ? "" : kod.Substring(0, kod.LastIndexOf('.')));
            c.CreateFunction("fn_AltHesapBul", (string kod) =>
                Metin(c, "SELECT muh_hesap_kod FROM MUHASEBE_HESAP_PLANI WHERE muh_hesap_kod LIKE @k || '.%' ORDER BY muh_hesap_kod LIMIT 1", ("@k", kod)) ?? kod);

            // A stock's quantity in a depot as of a date, of one batch and lot, and of one serial number.
            const string giren = "CASE WHEN sth_tip IN (0, 2) AND (@depo = 0 OR sth_giris_depo_no = @depo) THEN sth_miktar END";
            const string cikan = "CASE WHEN sth_tip IN (1, 2) AND (@depo = 0 OR sth_cikis_depo_no = @depo) THEN sth_miktar END";
            c.CreateFunction("fn_DepodakiPartiliMiktar", (string stok, long? depo, string tarih, string parti, long? lot) => Sayi(c,
                "SELECT TOTAL(" + giren + ") - TOTAL(" + cikan + ") FROM STOK_HAREKETLERI WHERE sth_stok_kod = @stok AND sth_tarih <= @tarih"
                + " AND sth_parti_kodu = @parti AND sth_lot_no = @lot",
                ("@stok", stok), ("@depo", depo ?? 0), ("@tarih", tarih), ("@parti", parti ?? ""), ("@lot", lot ?? 0)));
            c.CreateFunction("fn_DepodakiSeriliMiktar", (string stok, long? depo, string tarih, string seri) => Sayi(c,
                "SELECT TOTAL(" + giren.Replace("sth_miktar", "1") + ") - TOTAL(" + cikan.Replace("sth_miktar", "1") + ") FROM STOK_HAREKETLERI"
                + " JOIN CIHAZ_HAREKETLERI ON ChHar_master_uid = sth_Guid WHERE sth_stok_kod = @stok AND sth_tarih <= @tarih AND ChHar_SeriNo = @seri",
                ("@stok", stok), ("@depo", depo ?? 0), ("@tarih", tarih), ("@seri", seri)));

            // An account's balance in the main currency: its debits (cha_tip 0) less its credits.
            c.CreateFunction("fn_CariHesapAnaDovizBakiye", (object[] a) => a.Length < 3 ? null : Sayi(c,
                "SELECT TOTAL(CASE WHEN cha_tip = 0 THEN cha_meblag ELSE -cha_meblag END) FROM CARI_HESAP_HAREKETLERI WHERE cha_cari_cins = @cins AND cha_kod = @kod",
                ("@cins", a[1] ?? 0L), ("@kod", a[2])));
        }

        /// <summary>
        /// A stock's movements over a period (fn_StokFoy(stock, carry-over date, first date, last date, 0,
        /// depot or 0)): one '_DEVİR_' row of what was there by the carry-over date, then a row a movement,
        /// with its direction (Giriş, Çıkış), kind (Normal, İade) and, for each of the stock's four units,
        /// what came in, what went out and the difference, under the ERP's report column names.
        /// </summary>
        public static readonly Dictionary<string, string> Tablolar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["fn_StokFoy"] = @"CREATE FUNCTION fn_StokFoy(@stok nvarchar(25), @devir datetime, @ilk datetime, @son datetime, @x int, @depo int) RETURNS TABLE AS RETURN (
SELECT msg_S_0094, msg_S_0888, msg_S_0097,
  giren AS [msg_S_0163\T], cikan AS [msg_S_0164\T], giren - cikan AS [msg_S_0165\T],
  fn_StokBirimHesapla(@stok, 1, giren, 2) AS [#msg_S_0167\T], fn_StokBirimHesapla(@stok, 1, cikan, 2) AS [#msg_S_0168\T], fn_StokBirimHesapla(@stok, 1, giren - cikan, 2) AS [#msg_S_0169\T],
  fn_StokBirimHesapla(@stok, 1, giren, 3) AS [#msg_S_0171\T], fn_StokBirimHesapla(@stok, 1, cikan, 3) AS [#msg_S_0172\T], fn_StokBirimHesapla(@stok, 1, giren - cikan, 3) AS [#msg_S_0173\T],
  fn_StokBirimHesapla(@stok, 1, giren, 4) AS [#msg_S_0176\T], fn_StokBirimHesapla(@stok, 1, cikan, 4) AS [#msg_S_0177\T], fn_StokBirimHesapla(@stok, 1, giren - cikan, 4) AS [#msg_S_0178\T]
FROM (
  SELECT '_DEVİR_' AS msg_S_0094, '' AS msg_S_0888, '' AS msg_S_0097,
    TOTAL(CASE WHEN sth_tip IN (0, 2) AND (@depo = 0 OR sth_giris_depo_no = @depo) THEN sth_miktar END) AS giren,
    TOTAL(CASE WHEN sth_tip IN (1, 2) AND (@depo = 0 OR sth_cikis_depo_no = @depo) THEN sth_miktar END) AS cikan
  FROM STOK_HAREKETLERI WHERE sth_stok_kod = @stok AND sth_tarih <= @devir
  UNION ALL
  SELECT CONCAT(sth_evrakno_seri, '-', sth_evrakno_sira), CASE WHEN sth_tip = 0 OR (sth_tip = 2 AND sth_giris_depo_no = @depo) THEN 'Giriş' ELSE 'Çıkış' END,
    CASE WHEN sth_normal_iade = 1 THEN 'İade' ELSE 'Normal' END,
    CASE WHEN sth_tip IN (0, 2) AND (@depo = 0 OR sth_giris_depo_no = @depo) THEN sth_miktar ELSE 0 END,
    CASE WHEN sth_tip IN (1, 2) AND (@depo = 0 OR sth_cikis_depo_no = @depo) THEN sth_miktar ELSE 0 END
  FROM STOK_HAREKETLERI WHERE sth_stok_kod = @stok AND sth_tarih >= @ilk AND sth_tarih < DATEADD(day, 1, @son)
    AND (@depo = 0 OR sth_giris_depo_no = @depo OR sth_cikis_depo_no = @depo)
) h)",
        };

        static readonly string[] EvrakTipleri = { "AlışFaturası", "TahsilatMakbuzu", "KasaTahsilatFişi", "SenetGirişBordrosu", "ÇekGirişBordrosu", "PortföydekiÇekNakit", "PortföydekiSenetNakit", "ParaNakitÇekme", "ParaNakitYatırma", "KrediVirman", "KrediKabul", "TakasÇekCıkış", "TakasÇekKarşılıksızİade", "TakasÇekİade", "TakasÇekÖdeme", "TahsilSenetÇıkış", "TahsilSenetProtestoluİade", "TahsilSenetİade", "TahsilSenetÖdeme", "TeminatÇekÇıkış", "TeminatÇekKarşılıksızİade", "TeminatÇekİade", "TeminatÇekÖdeme", "TeminatSenetÇıkış", "TeminatSenetProtestoluİade", "TeminatSenetİade", "TeminatSenetÖdeme", "FirmaÇekÖdeme", "FirmaSenetÖdeme", "Açılış", "DeğerliKağıtlarAçılışFişi", "BorçDekontu", "AlacakDekontu", "GenelVirmanDekontu", "GelenHavale", "GonderilenHavale", "BankadanFirmaSenetödeme", "KasaMasrafFişi", "BankadanFirmaÇekÖdeme", "ProtestoluSenetİadeGirişBordrosu", "KarşılıksızÇekİadeGirişBordrosu", "MevduatÇekKarşılıksızİade", "MevduatSenetprotİade", "ÇekİadeGirişBordrosu", "SenetİadeGirişBordrosu", "ProtestoluSenetİadeÇıkışBordrosu", "KarşılıksızÇekİadeÇıkışBordrosu", "ÇekİadeÇıkışBordrosu", "SenetİadeÇıkışBordrosu", "KasadanKendiÖdemeEmrimiziKapatma", "BankadanKendiÖdemeEmrimiziKapatma", "FirmaKrediKartıÖdeme", "KasadanMüşteriÖdemeSözüKapatma", "BankadanMüşteriÖdemeSözüKapatma", "MüşteriKrediKartıÖdeme", "GirişGiderMakbuzu", "GirişSerbestMeslekMakbuzu", "MüşteriSatıcıVirmanDekontu", "BankalarVirmanDekontu", "KurFarklarıVirmani", "PosSatışVirmanDekontu", "StokGiderPusulası", "KarşılıksızPortföydenPortföyeTransfer", "SatışFaturası", "TediyeMakbuzu", "KasaTediyeFişi", "SenetÇıkışBordrosu", "ÇekÇıkışBordrosu", "ProtestoluPortföydekiSenetKarşılığıNakit", "KarşılıksızPortföydekiÇekKarşılığıNakit", "KasalarArasıÇekTransfer", "KasalarArasıSenetTransfer", "KasalarArasıKarşılıksızÇekTransfer", "KasalarArasıProtestoluSenetTransfer", "KarşılıksızÇıkançektransfer", "ÖdenmeyenSenetTransfer", "AçılışÇekPortföyeGiriş", "KrediKartıMasrafVirmanDekontu", "BankadaTahsildekiSenediCariyeİadeBordrosu", "BankadaTeminattakiSenediCariyeİadeBordrosu", "BankadaTahsildekiÇekiCariyeİadeBordrosu", "BankadaTeminattakiÇekiCariyeİadeBordrosu", "ÖdemeEmriGirişBordrosu", "ÖdemeEmriÇıkışBordrosu", "BankadaTahsildekiProtestoluSenediCariyeİadeB", "BankadaTeminattakiProtestoluSenediCariyeİade", "BankadaTahsildekiKarşılıksızÇekiCariyeİadeBo", "BankadaTeminattakiKarşılıksızÇekiCariyeİadeB", "SatisSerbestMeslekMakbuzu", "DövizAlışBelgesi", "DövizSatışBelgesi", "GrupŞirketlerArasıVirmanDekontu", "FirmaHavaleEmriKapatma", "MüşteriHavaleSözüKapatma", "PersonelTahakkukVirmanDekontu", "İthalatMasrafYansıtmaDekontu", "FinansalKiralamaSözleşmeEvrağı", "CariVadeFarkıSıfırlamaFişi", "TahsilEdilenAvansMakbuzu", "ÖdenenAvansMakbuzu", "CariBorçDekontu", "CariAlacakDekontu", "CariDeğerliKağıtDeğerlemeVirmanDekontu", "MüşteriKrediKartıİadeÇıkışBordrosu", "BankalarArasıKrediKartıTransferi", "AlternatifDövizDönüşümFarkıVirmanDekontu", "AmortismanGiderleştirmeVirmanDekontu", "HizmetMaliyetiYansıtmaVirmanDekontu", "KrediSözleşmesiKabulFişi", "KrediSözleşmesiTaksitÖdemeFişi", "KasalarArasıVirmanDekontu", "kredikabulvirmandekontu", "kredigeriodemevirmandekontu", "SatisFaturasi", "SATISFATURASI", "Bilinmiyor", "KonsinyeSatisIrsaliyesi", "Odeme_Emri_Tediye" };

        static void Isim(SqliteConnection c, string ad, string sql) => c.CreateFunction(ad, (object kod) => Metin(c, sql, ("@k", kod)));

        static long VadeGun(SqliteConnection c, long? vade) =>
            vade == null || vade == 0 ? 0 : vade < 0 ? -vade.Value : (long)(Sayi(c, "SELECT odp_ortgun FROM ODEME_PLANLARI WHERE odp_no = @k", ("@k", vade)) ?? 0);

        static string Metin(SqliteConnection c, string sql, params (string Ad, object Deger)[] parametreler)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var (ad, deger) in parametreler) cmd.Parameters.AddWithValue(ad, deger ?? DBNull.Value);
                var v = cmd.ExecuteScalar();
                return v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        static double? Sayi(SqliteConnection c, string sql, params (string Ad, object Deger)[] parametreler)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var (ad, deger) in parametreler) cmd.Parameters.AddWithValue(ad, deger ?? DBNull.Value);
                var v = cmd.ExecuteScalar();
                return v == null || v is DBNull ? (double?)null : Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
        }
    }
}
