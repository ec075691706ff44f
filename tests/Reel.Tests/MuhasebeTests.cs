/*
 * Tests two accounting features. The first is the income-table calculation, exercised in memory: a
 * template and journal rows are handed to mdl_73_gelirtablosu.Hesapla, and the JSON rows it
 * returns are read back per month. The second is the Mizan load window: it reads an Excel sheet
 * into its Data, and Kaydet saves that data against a SqlStandIn server, asking a yes/no question
 * through a callback when the period already has rows. That window test sets the static Oturum.o,
 * hence the shared collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using Xunit;
using ZallaNix.MuhasebeYonetimi.Kartlar;
using ZallaNix.MuhasebeYonetimi.Raporlar;

namespace Reel.Tests
{
    // The income table (mdl_73): a template row sums the journal amounts its lines pick, month by
    // month, each line with its own sign.
    public class MuhasebeTests
    {
        /// <summary>
        /// Builds one journal amount for an account code in a month number, where 1 is the first
        /// month of the report year.
        /// </summary>
        static mdl_73_gelirtablosu.MUHASEBE_FISLERI Fis(string hesap, int ay, decimal tutar)
        {
            return new mdl_73_gelirtablosu.MUHASEBE_FISLERI { fis_hesap_kod = hesap, donem = ay, fis_meblag0 = tutar };
        }

        static mdl_72_gelirtablosusablon.SatirBilgileri Satir(string hesap, FILTER filtre, mdl_72_gelirtablosusablon.ISLEM islem)
        {
            return new mdl_72_gelirtablosusablon.SatirBilgileri { hesap = hesap, hesapfilter = filtre, islemtipi = islem };
        }

        [Fact]
        public void Hesapla_AddsPrefixLinesAndSubtractsCikarmaLines_PerMonth()
        {
            // Worked example: "60" with HESAP_DAHIL adds 600.01 (1000) and 601 (200) in month 1,
            // giving 1200. "610" with HESAP_ESIT subtracts only 610 (300), giving 900. 610.01 (40)
            // and 700 (9) are left out. Month 2 gets 600's 50.
            var satir = new mdl_72_gelirtablosusablon.HesapBilgileri { tipno = 1, sirano = 1, hesapkodu = "NET SATIŞLAR", hesapismi = "NET SATIŞLAR" };
            satir.dssatirbilgileri.Add(Satir("60", FILTER.HESAP_DAHIL, mdl_72_gelirtablosusablon.ISLEM.Toplama));
            satir.dssatirbilgileri.Add(Satir("610", FILTER.HESAP_ESIT, mdl_72_gelirtablosusablon.ISLEM.Cikarma));
            var sablon = new mdl_73_gelirtablosu.SABLONLAR { sablonadi = "GELİR", sablondetay = new List<mdl_72_gelirtablosusablon.HesapBilgileri> { satir } };
            var fisler = new List<mdl_73_gelirtablosu.MUHASEBE_FISLERI>
            {
                Fis("600.01", 1, 1000), Fis("601", 1, 200), Fis("610", 1, 300), Fis("610.01", 1, 40), Fis("600", 2, 50), Fis("700", 1, 9)
            };

            // Hesapla runs without a connection or session here, since the template and journal
            // rows are passed in directly.
            var sonuc = new mdl_73_gelirtablosu(null, null).Hesapla(sablon, fisler, new DateTime(2024, 2, 29));

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var satirlar = JsonConvert.DeserializeObject<List<mdl_73_gelirtablosu.ARATABLO>>(sonuc.Sonuc);
            var net = satirlar.Single(x => x.hesapkodu == "NET SATIŞLAR");
            Assert.Equal(900m, net.ocakmeblag0);
            Assert.Equal(50m, net.subatmeblag0);
        }
    }
    // The 341 screen's Mizan load window: the period's trial balance read from an Excel sheet whose
    // first row names the columns, saved through mdl_341 against the SQL Server stand-in; a period
    // already loaded is replaced only when the user agrees.
    [Collection("Oturum.o")]
    public class MizanAktarimTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("mizan");

        /// <summary>
        /// Returns the first column of the first row, which is enough for the single-value checks
        /// below.
        /// </summary>
        object Sorgu(string sql)
        {
            using (var conn = new System.Data.SqlClient.SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Writes a header row followed by one sheet row per array to a uniquely named temp .xlsx
        /// file, and returns its path. One header is named Bilinmeyen, so the test also shows how a
        /// column the window does not use affects the load.
        /// </summary>
        static string Sayfa(params object[][] satirlar)
        {
            string yol = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var kitap = new DevExpress.Spreadsheet.Workbook())
            {
                var sayfa = kitap.Worksheets[0];
                string[] basliklar = { "Hesap Kodu", "Hesap Adı", "Bilinmeyen", "Borç Bakiye" };
                for (int c = 0; c < basliklar.Length; c++) sayfa[0, c].Value = basliklar[c];
                for (int r = 0; r < satirlar.Length; r++)
                    for (int c = 0; c < satirlar[r].Length; c++) sayfa[r + 1, c].Value = DevExpress.Spreadsheet.CellValue.FromObject(satirlar[r][c]);
                kitap.SaveDocument(yol);
            }
            return yol;
        }

        [Fact]
        public void The_Mizan_window_saves_the_sheet_for_the_period_and_replaces_an_earlier_load_only_when_agreed()
        {
            TeldaRia.Utilities.Oturum.o = new TeldaRia.Utilities.Oturum { connectionstring = server.ConnectionString,
                session = new TeldaRia.Utilities.SessionUser { localdencalis = true, masterdb = "REEL", userid = 7 } };
            using (var pencere = new BririLix.MuhasebeYonetimi.Operasyonlar.frm341AddMizan())
            {
                // Year and month choose the period. Mart is stored as SelectedMonth 3, which is
                // why the queries below filter on 3.
                pencere.Controls.Find("txtYear", true).Single().Text = "2024";
                ((DevExpress.XtraEditors.ImageComboBoxEdit)pencere.Controls.Find("cmbMonth", true).Single()).EditValue = Reel.Entities.Enums.Months.Mart;
                pencere.ExceldenOku(Sayfa(new object[] { "770.01", "Genel", "x", 1000.0 }, new object[] { "770.02", "Kira", "y", 500.5 }));
                Assert.Equal(2, pencere.Data.Count);
                // The first save of an empty period must not ask anything: the callback throws if
                // it is called.
                Assert.True(pencere.Kaydet(soru => throw new Xunit.Sdk.XunitException(soru)).Basarili);

                pencere.ExceldenOku(Sayfa(new object[] { "770.03", "Aidat", "z", 40.0 }));
                // Refusing the replacement makes Kaydet fail and leaves the first load in place:
                // 1000 + 500.5 = 1500.5.
                Assert.False(pencere.Kaydet(soru => false).Basarili);
                Assert.Equal(1500.5m, Convert.ToDecimal(Sorgu("select sum(BorcBakiye) from REEL_MIZAN where IsActive=1 and SelectedYear=2024 and SelectedMonth=3")));

                Assert.True(pencere.Kaydet(soru => true).Basarili);
                Assert.Equal("770.03", Sorgu("select HesapKodu from REEL_MIZAN where IsActive=1 and SelectedYear=2024 and SelectedMonth=3"));
                // After agreeing, the one active row is 770.03. The two earlier rows are kept but
                // marked inactive, not deleted.
                Assert.Equal(2L, Convert.ToInt64(Sorgu("select count(*) from REEL_MIZAN where IsActive=0")));
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
