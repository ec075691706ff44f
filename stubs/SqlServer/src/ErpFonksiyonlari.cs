// Stand-in for SQL Server: the ERP database's scalar functions that the order (82) and stock transfer
// (155) screens' SQL calls (fn_KurBul also on the other documents' saves), as SQLite functions over the stand-in's ERP tables (mikro-v16.sql). They
// stand in for the ERP's own functions, whose bodies no file holds; the rewrite drops "dbo.", so
// dbo.fn_X(...) reaches them.
using System;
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
