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
            var satir = new mdl_72_gelirtablosusablon.HesapBilgileri { tipno = 1, sirano = 1, hesapkodu = "NET SATIŞLAR", hesapismi = "NET SATIŞLAR" };
            satir.dssatirbilgileri.Add(Satir("60", FILTER.HESAP_DAHIL, mdl_72_gelirtablosusablon.ISLEM.Toplama));
            satir.dssatirbilgileri.Add(Satir("610", FILTER.HESAP_ESIT, mdl_72_gelirtablosusablon.ISLEM.Cikarma));
            var sablon = new mdl_73_gelirtablosu.SABLONLAR { sablonadi = "GELİR", sablondetay = new List<mdl_72_gelirtablosusablon.HesapBilgileri> { satir } };
            var fisler = new List<mdl_73_gelirtablosu.MUHASEBE_FISLERI>
            {
                Fis("600.01", 1, 1000), Fis("601", 1, 200), Fis("610", 1, 300), Fis("610.01", 1, 40), Fis("600", 2, 50), Fis("700", 1, 9)
            };

            var sonuc = new mdl_73_gelirtablosu(null, null).Hesapla(sablon, fisler, new DateTime(2024, 2, 29));

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var satirlar = JsonConvert.DeserializeObject<List<mdl_73_gelirtablosu.ARATABLO>>(sonuc.Sonuc);
            var net = satirlar.Single(x => x.hesapkodu == "NET SATIŞLAR");
            Assert.Equal(900m, net.ocakmeblag0);
            Assert.Equal(50m, net.subatmeblag0);
        }
    }
}
