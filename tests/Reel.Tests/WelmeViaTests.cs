using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using WelmeVia.MIKRO.Ortak;
using Xunit;

namespace Reel.Tests
{
    public class WelmeViaTests
    {
        static Oturum OturumFor(enumarations.ErpVersions versiyon)
        {
            return new Oturum { connectionstring = "", session = new SessionUser { erp = new ErpBilgileri { erpversiyon = versiyon } } };
        }

        // The shared record is saved through the table class of the session's ERP version, whose
        // column lengths apply: special1 holds 4 characters in V16 and 127 in V17.
        [Fact]
        public void Insert_checks_the_lengths_of_the_sessions_version()
        {
            var marka = new STOK_MARKALARI { mrk_kod = "M1", mrk_special1 = "ABCDE" };

            DefaultReturn v16 = marka.Insert(new SqlCommand(), OturumFor(enumarations.ErpVersions.MikroV16));
            Assert.False(v16.Basarili);
            Assert.Contains("Alan Adı : mrk_special1", v16.Sonuc);
            Assert.Contains("Tanımlı Uzunluk : 4", v16.Sonuc);

            // V17 takes the value, so the insert gets as far as the connection, which is not set.
            DefaultReturn v17 = marka.Insert(new SqlCommand { Connection = new SqlConnection() }, OturumFor(enumarations.ErpVersions.MikroV17));
            Assert.False(v17.Basarili);
            Assert.DoesNotContain("Tanımlı Uzunluk", v17.Sonuc);
            Assert.Contains("ConnectionString", v17.Sonuc);
        }
    }
}
