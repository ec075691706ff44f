/*
 * Holds the program's shared enumerations as nested types of the partial class enumarations, so
 * code names them as enumarations.ParametreNo and so on. Each enum fixes a set of integer codes:
 * document and movement kinds, barcode and account kinds, ERP and platform choices, print, export
 * and read modes, numbered settings and table ids. Many members carry a
 * System.ComponentModel.Description text, read by reflection on the member's field. Many enums
 * also add alias members that reuse an existing number, so one value can have several names. An
 * implicitly numbered member takes its number from its position, so inserting one shifts every
 * later implicit value.
 */
using System;
using System.Text;

namespace TeldaRia
{
    public partial class enumarations
    {
        /// <summary>
        /// Insert, Update and Delete take 0, 1 and 2 by position. Since default(AktarimTipleri) is
        /// 0, a field that was never set reads as Insert, not as a separate "no transfer" state.
        /// </summary>
        public enum AktarimTipleri
        {
            Insert,
            Update,
            Delete,
        }

        /// <summary>
        /// Values follow declaration order from 0 (PririLiaMasaustu) to 9 (EvvavoAndroid). New
        /// platforms go at the end so stored values keep their meaning.
        /// </summary>
        public enum ApplicationPlatform
        {
            /// <summary>
            /// ApplicationPlatform declares no aliases, so ToString on any of its values yields a
            /// single fixed name. The Description found through that name is therefore unambiguous,
            /// unlike the enums below where several names share a number.
            /// </summary>
            [System.ComponentModel.Description("PeldaBex Masaüstü")]
            PririLiaMasaustu,
            [System.ComponentModel.Description("PeldaBex Terminal")]
            PririLiaTerminal,
            [System.ComponentModel.Description("PeldaBex Web")]
            PririLiaWeb,
            [System.ComponentModel.Description("PeldaBex IOS")]
            PririLiaIOS,
            [System.ComponentModel.Description("PeldaBex Android")]
            PririLiaAndroid,
            [System.ComponentModel.Description("PeldaBex & Evvavo Masaüstü")]
            PririLiaRelistMasaustu,
            [System.ComponentModel.Description("Evvavo Masaüstü")]
            EvvavoMasaustu,
            [System.ComponentModel.Description("Evvavo Web")]
            EvvavoWeb,
            [System.ComponentModel.Description("Evvavo IOS")]
            EvvavoIOS,
            [System.ComponentModel.Description("Evvavo Android")]
            EvvavoAndroid,
        }

        /// <summary>
        /// The first five members are implicit, 0 to 4. Reelpaletbarkodu restarts the count at 101,
        /// so the values 5 to 100 have no member. An int cast into that gap still compiles, but
        /// Enum.IsDefined returns false for it and ToString prints only the digits.
        /// </summary>
        public enum Bar_BaglantiTipi
        {
            [System.ComponentModel.Description("Stok Barkodu")]
            StokBarkodu,
            [System.ComponentModel.Description("Paket Barkodu")]
            PaketBarkodu,
            [System.ComponentModel.Description("Asorti Barkodu")]
            AsortiBarkodu,
            [System.ComponentModel.Description("Stok Detay Takip Barkodu")]
            StokDetayBarkodu,
            [System.ComponentModel.Description("Hediye Çeki")]
            Hediyeceki,
            /// <summary>
            /// Reelkolibarkodu and Reelurungirisbarkodu take 102 and 103 from their position after
            /// this explicit 101. A member inserted between them would move both numbers.
            /// </summary>
            [System.ComponentModel.Description("Reel Palet Barkodu")]
            Reelpaletbarkodu = 101,
            [System.ComponentModel.Description("Reel Koli Barkodu")]
            Reelkolibarkodu,
            [System.ComponentModel.Description("Reel Ürün Giriş Barkodu")]
            Reelurungirisbarkodu,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            // A stock barcode is stored as StokBarkodu (the ERP, the stock card) and a pallet label as
            // Reelpaletbarkodu (every label print writes 101); the screens' names for either take its number.
            [System.ComponentModel.Description("Stok Barkodu")] Stok = StokBarkodu,
            /// <summary>
            /// The palette-label spellings PALET, Palet, PaletBarkodu, B3_PaletBarkod,
            /// BT_PALETBARKODU, DepodakiPalet, PALETKODU and PaletEtiket all resolve to 101.
            /// Because they share that number, a switch cannot list two of them as separate case
            /// labels; the compiler rejects duplicate case values.
            /// </summary>
            [System.ComponentModel.Description("Reel Palet Barkodu")] PALET = Reelpaletbarkodu,
            /// <summary>
            /// An alias of an alias. The compiler resolves the chain to 101 when it builds the
            /// type, so renaming PALET means updating this line as well.
            /// </summary>
            [System.ComponentModel.Description("Reel Palet Barkodu")] Palet = PALET,
            /// <summary>
            /// From here the aliases sit between new numbered members, and the numbers skip past
            /// them. 104, 105 and 107 have no member, and Depo is the first new value at 106.
            /// </summary>
            Depo = 106,
            [System.ComponentModel.Description("Reel Palet Barkodu")] PaletBarkodu = Reelpaletbarkodu,
            ANA_UNBARKODU_ILE = 108,
            AlisSiparis = 109,
            AliskantarihliStok = 110,
            Ambalaj = 111,
            AmbalajEtiket = 112,
            [System.ComponentModel.Description("Reel Palet Barkodu")] B3_PaletBarkod = Reelpaletbarkodu,
            BT_BEDEN = 114,
            BT_KASAKODU = 115,
            BT_KUTUKODU = 116,
            [System.ComponentModel.Description("Reel Palet Barkodu")] BT_PALETBARKODU = Reelpaletbarkodu,
            BT_PALETKODU = 118,
            BT_RENK = 119,
            /// <summary>
            /// BT_STOK, like Stok, STOK, STOKKODLARI, StokKodu, barkod and cBT_StokKarti, is 0, the
            /// value of StokBarkodu. Since 0 is also the default of the type, an unset
            /// Bar_BaglantiTipi field already reads as a stock barcode under any of these names.
            /// </summary>
            [System.ComponentModel.Description("Stok Barkodu")] BT_STOK = StokBarkodu,
            Barkoddan = 121,
            Barkodsuz = 122,
            Belirsiz = 123,
            CIKISLI_KOLINO = 124,
            Cari = 125,
            [System.ComponentModel.Description("Reel Palet Barkodu")] DepodakiPalet = Reelpaletbarkodu,
            Dinamik = 127,
            Hidden = 128,
            ITHALAT_ALTERNATIF_UNBARKODU_ILE = 129,
            KOLINO = 130,
            Koli = 131,
            KoliEtiket = 132,
            KutuBarkodu = 133,
            KutudanAdet100 = 134,
            LisansKodu = 135,
            Lot = 136,
            Miktar = 137,
            Normal = 138,
            Ozel = 139,
            P3_PKod = 140,
            [System.ComponentModel.Description("Reel Palet Barkodu")] PALETKODU = Reelpaletbarkodu,
            PALETSIZ = 142,
            PARTI = 143,
            /// <summary>
            /// Paket reuses PaketBarkodu's value 1, and it carries the same text so either name
            /// finds "Paket Barkodu".
            /// </summary>
            [System.ComponentModel.Description("Paket Barkodu")] Paket = PaketBarkodu,
            /// <summary>
            /// PaletBarkod is a separate value, 145, not an alias. PaletBarkodu, one letter longer,
            /// is 101. Likewise BT_PALETKODU (118) differs from PALETKODU (101). Comparisons
            /// between these names are by number, so the spellings must not be treated as
            /// interchangeable.
            /// </summary>
            PaletBarkod = 145,
            [System.ComponentModel.Description("Reel Palet Barkodu")] PaletEtiket = Reelpaletbarkodu,
            ParatiLot = 147,
            ParatiSeriNo = 148,
            PartiHS = 149,
            PartiLot = 150,
            /// <summary>
            /// Parti_Lot and, further down, partilot both resolve to PartiLot (150) and take no
            /// number of their own. The next new member, PartiliPalet, is 151.
            /// </summary>
            Parti_Lot = PartiLot,
            PartiliPalet = 151,
            PartiliStok = 152,
            RafBarkodu = 153,
            Renk = 154,
            SERI = 155,
            SERILOT = 156,
            SERILOTTEXT = 157,
            SKT = 158,
            /// <summary>
            /// STOK differs from Stok only in letter case. A case-sensitive Enum.Parse treats
            /// "STOK" and "Stok" as two distinct names, but both give 0.
            /// </summary>
            [System.ComponentModel.Description("Stok Barkodu")] STOK = Stok,
            [System.ComponentModel.Description("Stok Barkodu")] STOKKODLARI = StokBarkodu,
            STOKPNT_BEDEN = 160,
            STOK_BEDEN = 161,
            SadeceBirim3 = 162,
            SadeceBirim4 = 163,
            SatisSiparis = 164,
            SatiskantarihliStok = 165,
            SeriliPalet = 166,
            Serino = 167,
            [System.ComponentModel.Description("Stok Barkodu")] StokKodu = StokBarkodu,
            StokPartiLotKodu = 169,
            StokPrice = 170,
            T3_RKod = 171,
            TedarikciKodu = 172,
            TedarikciPB_Kodu = 173,
            Urun = 174,
            YERLI_ALTERNATIF_UNBARKODU_ILE = 175,
            YokSayilsin = 176,
            [System.ComponentModel.Description("Stok Barkodu")] barkod = StokBarkodu,
            cBT_OncekiPartilerdenSec = 178,
            cBT_OzelBarkod = 179,
            cBT_PartiLot_Takibi = 180,
            cBT_PartiLot_ToptanBarkod = 181,
            cBT_SeriTakibi = 182,
            [System.ComponentModel.Description("Stok Barkodu")] cBT_StokKarti = StokBarkodu,
            envanter = 184,
            etiket = 185,
            /// <summary>
            /// koli and seri reuse Koli (131) and SERI (155). None of the three lower-case names
            /// has a Description, and neither do their targets, so a description lookup finds no
            /// attribute for 131 or 155.
            /// </summary>
            koli = Koli,
            partilot = PartiLot,
            seri = SERI,
        }

        /// <summary>
        /// Ean13 to Code39 take 0 to 5 by position. Code128 jumps to 101, and Code93Ex and Int2Of5
        /// follow at 102 and 103. For example, (int)Bar_BarkodTipi.Int2Of5 is 103.
        /// </summary>
        public enum Bar_BarkodTipi
        {
            [System.ComponentModel.Description("Ean13")]
            Ean13,
            [System.ComponentModel.Description("Ean8")]
            Ean8,
            [System.ComponentModel.Description("Ascii")]
            Ascii,
            [System.ComponentModel.Description("UPC-A")]
            Upca,
            [System.ComponentModel.Description("UPC-E")]
            Upce,
            [System.ComponentModel.Description("Code39")]
            Code39,
            /// <summary>
            /// This 101 is a separate numbering from Bar_BaglantiTipi's 101, even though the jump
            /// has the same shape. Casting a number from one enum to the other does not yield a
            /// matching member.
            /// </summary>
            [System.ComponentModel.Description("Code128")]
            Code128 = 101,
            [System.ComponentModel.Description("Code93 Extended")]
            Code93Ex,
            [System.ComponentModel.Description("In2Of5")]
            Int2Of5,
        }

        /// <summary>
        /// Carimiz to KrediSozlesmemiz take 0 to 11 by position, and Stok is set to 101. The values
        /// 12 to 100 have no member.
        /// </summary>
        public enum Cari_Cins
        {
            Carimiz,
            CariPersonelimiz,
            Bankamiz,
            Hizmetimiz,
            Kasamiz,
            Giderimiz,
            MuhasebeHesabimiz,
            Personelimiz,
            Demirbasimiz,
            IthalatDosyamiz,
            FinansalSozzlesmemiz,
            KrediSozlesmemiz,
            Stok = 101,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            BankaHesabı = Bankamiz,
            Demirbaş = Demirbasimiz,
            Hizmet = Hizmetimiz,
            Kasa = Kasamiz,
            Masraf = Giderimiz,
            MuhasebeHesabı = MuhasebeHesabimiz,
            Musteri = Carimiz,
            /// <summary>
            /// Personel resolves to CariPersonelimiz, value 1. The member Personelimiz, value 7, is
            /// reached under the alias Vezne on the next line. So (int)Cari_Cins.Personel is 1, not
            /// 7.
            /// </summary>
            Personel = CariPersonelimiz,
            Vezne = Personelimiz,
            /// <summary>
            /// Several names here use Turkish letters such as ı, ş and İ, which are valid C#
            /// identifiers. Enum.Parse compares names ordinally, so an ASCII spelling like
            /// "IthalatDosyasi" does not match İthalatDosyası, even with ignoreCase.
            /// </summary>
            İthalatDosyası = IthalatDosyamiz,
        }

        /// <summary>
        /// Nakit to KabzımalFaturası are numbered by position, 0 to 35. The aliases that follow
        /// start their new numbers at 37, which leaves 36 without a member.
        /// </summary>
        public enum Cha_Cins
        {
            Nakit,
            MüşteriÇeki,
            MüşteriSenedi,
            FirmaÇeki,
            FirmaSenedi,
            Dekont,
            ToptanFatura,
            PerakendeFaturası,
            HizmetFaturası,
            SerbestMeslekMakbuzu,
            VadeFarkıFaturası,
            KurFarkıFaturası,
            FasonFaturası,
            DışTicaretFaturası,
            DemirbaşFaturası,
            DeğerFarkıFaturası,
            CariAçılış,
            MüşteriHavaleSözü,
            MüşteriÖdemeSözü,
            MüşteriKrediKartı,
            FirmaHavaleEmri,
            FirmaÖdemeEmri,
            FirmaKrediKartı,
            VadeFarkıSıfırlama,
            HalFaturası,
            MüstahsilFatura,
            StokGiderPusulası,
            GiderMakbuzu,
            İthalatMasrafFaturası,
            GümrükBeyannamesi,
            FinansalKiralamaSözleşmesi,
            FinansalKiraFaturası,
            /// <summary>
            /// FUTURE_2 takes position 32, which keeps AvansMakbuzu at 33 and the two members after
            /// it at 34 and 35. Removing it would lower all three.
            /// </summary>
            FUTURE_2,
            AvansMakbuzu,
            MüstahsilDeğerFarkıFaturası,
            KabzımalFaturası,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            Hizmet_Faturasi = HizmetFaturası,
            /// <summary>
            /// BankaAlis and KrediKarti_Tahsilat both resolve to MüşteriKrediKartı (19).
            /// KrediKarti_Tahsilat_Odeme_Sozsuz resolves to MüşteriÖdemeSözü (18). A switch that
            /// lists MüşteriKrediKartı and BankaAlis as separate cases does not compile.
            /// </summary>
            BankaAlis = MüşteriKrediKartı,
            /// <summary>
            /// BankaHarExc opens the run of new values 37 to 65. Aliases such as Kasa_Girisi sit
            /// inside the run without using a number, so 51, 53 and 54 have no member.
            /// </summary>
            BankaHarExc = 37,
            BankaSatis = 38,
            BankaTahsilat = 39,
            BankaTediye = 40,
            Borc_Bordrosu = 41,
            Borc_Dekontu = 42,
            Borc_Senedi = 43,
            Borc_Sozlesmesi = 44,
            CREDIT_CARD_SLIP = 45,
            Havale_EFT_Borc = 46,
            KasaAlis = 47,
            KasaSatis = 48,
            KasaTahsilat = 49,
            KasaTediye = 50,
            /// <summary>
            /// Kasa_Girisi is 1, the value of MüşteriÇeki.
            /// </summary>
            Kasa_Girisi = MüşteriÇeki,
            Kasa_Hizmet_Girisi = 52,
            KrediKarti_Tahsilat = MüşteriKrediKartı,
            KrediKarti_Tahsilat_Odeme_Sozsuz = MüşteriÖdemeSözü,
            Musteri_Cek_Giris = 55,
            Odeme_Emri = 56,
            Odeme_Emri_Tediye = 57,
            Odeme_Sozu = 58,
            SanalPOS_Sozlesmeli_Tahsilat = 59,
            SanalPOS_Tahsilat = 60,
            SanalPOS_Tahsilat_Odeme_Sozsuz = 61,
            Senet = 62,
            SenetTahsilat = 63,
            Sozlesmesiz_SanalPOS_Tahsilat = 64,
            Tahsilat_Senedi = 65,
        }

        /// <summary>
        /// No member before the alias block has an explicit value, so every member from
        /// AlışFaturası (0) to kredigeriodemevirmandekontu is numbered by position. Inserting or
        /// removing one shifts every member after it. Bilinmiyor, at 113, is the first explicit
        /// number.
        /// </summary>
        public enum Cha_Evrak_tip
        {
            AlışFaturası,
            TahsilatMakbuzu,
            KasaTahsilatFişi,
            SenetGirişBordrosu,
            ÇekGirişBordrosu,
            PortföydekiÇekNakit,
            PortföydekiSenetNakit,
            ParaNakitÇekme,
            ParaNakitYatırma,
            KrediVirman,
            KrediKabul,
            TakasÇekCıkış,
            TakasÇekKarşılıksızİade,
            TakasÇekİade,
            TakasÇekÖdeme,
            TahsilSenetÇıkış,
            TahsilSenetProtestoluİade,
            TahsilSenetİade,
            TahsilSenetÖdeme,
            TeminatÇekÇıkış,
            TeminatÇekKarşılıksızİade,
            TeminatÇekİade,
            TeminatÇekÖdeme,
            TeminatSenetÇıkış,
            TeminatSenetProtestoluİade,
            TeminatSenetİade,
            TeminatSenetÖdeme,
            FirmaÇekÖdeme,
            FirmaSenetÖdeme,
            Açılış,
            DeğerliKağıtlarAçılışFişi,
            BorçDekontu,
            AlacakDekontu,
            GenelVirmanDekontu,
            GelenHavale,
            GonderilenHavale,
            BankadanFirmaSenetödeme,
            KasaMasrafFişi,
            BankadanFirmaÇekÖdeme,
            ProtestoluSenetİadeGirişBordrosu,
            KarşılıksızÇekİadeGirişBordrosu,
            MevduatÇekKarşılıksızİade,
            MevduatSenetprotİade,
            ÇekİadeGirişBordrosu,
            SenetİadeGirişBordrosu,
            ProtestoluSenetİadeÇıkışBordrosu,
            KarşılıksızÇekİadeÇıkışBordrosu,
            ÇekİadeÇıkışBordrosu,
            SenetİadeÇıkışBordrosu,
            KasadanKendiÖdemeEmrimiziKapatma,
            BankadanKendiÖdemeEmrimiziKapatma,
            FirmaKrediKartıÖdeme,
            KasadanMüşteriÖdemeSözüKapatma,
            BankadanMüşteriÖdemeSözüKapatma,
            MüşteriKrediKartıÖdeme,
            GirişGiderMakbuzu,
            GirişSerbestMeslekMakbuzu,
            MüşteriSatıcıVirmanDekontu,
            BankalarVirmanDekontu,
            KurFarklarıVirmani,
            PosSatışVirmanDekontu,
            StokGiderPusulası,
            KarşılıksızPortföydenPortföyeTransfer,
            SatışFaturası,
            TediyeMakbuzu,
            KasaTediyeFişi,
            SenetÇıkışBordrosu,
            ÇekÇıkışBordrosu,
            ProtestoluPortföydekiSenetKarşılığıNakit,
            KarşılıksızPortföydekiÇekKarşılığıNakit,
            KasalarArasıÇekTransfer,
            KasalarArasıSenetTransfer,
            KasalarArasıKarşılıksızÇekTransfer,
            KasalarArasıProtestoluSenetTransfer,
            KarşılıksızÇıkançektransfer,
            ÖdenmeyenSenetTransfer,
            AçılışÇekPortföyeGiriş,
            KrediKartıMasrafVirmanDekontu,
            BankadaTahsildekiSenediCariyeİadeBordrosu,
            BankadaTeminattakiSenediCariyeİadeBordrosu,
            BankadaTahsildekiÇekiCariyeİadeBordrosu,
            BankadaTeminattakiÇekiCariyeİadeBordrosu,
            ÖdemeEmriGirişBordrosu,
            ÖdemeEmriÇıkışBordrosu,
            BankadaTahsildekiProtestoluSenediCariyeİadeB,
            BankadaTeminattakiProtestoluSenediCariyeİade,
            BankadaTahsildekiKarşılıksızÇekiCariyeİadeBo,
            BankadaTeminattakiKarşılıksızÇekiCariyeİadeB,
            SatisSerbestMeslekMakbuzu,
            DövizAlışBelgesi,
            DövizSatışBelgesi,
            GrupŞirketlerArasıVirmanDekontu,
            FirmaHavaleEmriKapatma,
            MüşteriHavaleSözüKapatma,
            PersonelTahakkukVirmanDekontu,
            İthalatMasrafYansıtmaDekontu,
            FinansalKiralamaSözleşmeEvrağı,
            CariVadeFarkıSıfırlamaFişi,
            TahsilEdilenAvansMakbuzu,
            ÖdenenAvansMakbuzu,
            CariBorçDekontu,
            CariAlacakDekontu,
            CariDeğerliKağıtDeğerlemeVirmanDekontu,
            MüşteriKrediKartıİadeÇıkışBordrosu,
            BankalarArasıKrediKartıTransferi,
            AlternatifDövizDönüşümFarkıVirmanDekontu,
            AmortismanGiderleştirmeVirmanDekontu,
            HizmetMaliyetiYansıtmaVirmanDekontu,
            KrediSözleşmesiKabulFişi,
            KrediSözleşmesiTaksitÖdemeFişi,
            KasalarArasıVirmanDekontu,
            kredikabulvirmandekontu,
            kredigeriodemevirmandekontu,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            SatisFaturasi = SatışFaturası,
            /// <summary>
            /// SatisFaturasi and SATISFATURASI let code name SatışFaturası without the letters ş
            /// and ı. ToString on that value can return any of the three names, so code should
            /// compare by value, not by the returned text.
            /// </summary>
            SATISFATURASI = SatışFaturası,
            Bilinmiyor = 113,
            KonsinyeSatisIrsaliyesi = 114,
            /// <summary>
            /// Cha_Cins also declares Odeme_Emri_Tediye, but there it is 57 and here it is 115. The
            /// shared name does not give a shared number.
            /// </summary>
            Odeme_Emri_Tediye = 115,
        }

        /// <summary>
        /// Masraf to DBSOdeme take 0 to 10 by position. Girenler below declares Senet, Personel and
        /// Cari at the same values 4, 5 and 6, but it is a separate type, so its values need a cast
        /// to compare with these.
        /// </summary>
        public enum Cikanlar
        {
            [System.ComponentModel.Description("Masraf")]
            Masraf,
            [System.ComponentModel.Description("Kasadan Çekilen")]
            KasaOdeme,
            [System.ComponentModel.Description("Firma Kredi Kartı Ödeme")]
            KrediKartiOdeme,
            [System.ComponentModel.Description("Firma Çeki Ödeme")]
            Cekodeme,
            [System.ComponentModel.Description("Firma Seneti Ödeme")]
            Senet,
            [System.ComponentModel.Description("Personele Ödeme")]
            Personel,
            [System.ComponentModel.Description("Carilere Ödeme")]
            Cari,
            [System.ComponentModel.Description("Vergi")]
            Vergi,
            [System.ComponentModel.Description("SSK")]
            SSK,
            [System.ComponentModel.Description("Kredi Ödeme")]
            KrediOdeme,
            [System.ComponentModel.Description("DBS Ödeme")]
            DBSOdeme,
        }

        /// <summary>
        /// Cikisİrsaliyesi and İadeCikisİrsaliyesi are 0 and 1. İhracatCikisİrsaliyesi is set to
        /// 12, so 2 to 11 have no member.
        /// </summary>
        public enum Cikis_Tur
        {
            [System.ComponentModel.Description("Normal Çıkış İrsaliyesi")]
            Cikisİrsaliyesi,
            [System.ComponentModel.Description("İade Çıkıs İrsaliyesi")]
            İadeCikisİrsaliyesi,
            [System.ComponentModel.Description("İhracat Çıkıs İrsaliyesi")]
            İhracatCikisİrsaliyesi = 12,
        }

        /// <summary>
        /// MerkezDepo is 0, KonsinyeDepo is set to 14, and NakliyeDepo follows at 15. An unset
        /// DEPO_TIPLERI field reads as MerkezDepo.
        /// </summary>
        public enum DEPO_TIPLERI
        {
            [System.ComponentModel.Description("Merkez Depo")]
            MerkezDepo,
            [System.ComponentModel.Description("Konsinye Depo")]
            KonsinyeDepo = 14,
            [System.ComponentModel.Description("Nakliye Depo")]
            NakliyeDepo,
        }

        /// <summary>
        /// The only member is 100001, so default(EVRAKTIP), which is 0, has no name.
        /// </summary>
        public enum EVRAKTIP
        {
            [System.ComponentModel.Description("Normal Alınan Sipariş Fişi")]
            NormalAlınanSiparisFisi = 100001
        }

        /// <summary>
        /// Text to Checkbox take 0 to 5 by position. The alias block adds only one new number, INT
        /// at 8, so 6 and 7 have no member.
        /// </summary>
        public enum EditTypes
        {
            //labelinde textbox var
            Text,
            //labelinde buttonlu textbox var
            Buttonedit,
            //labelinde combobox var
            Combobox,
            /// <summary>
            /// Calc (3) is also reached as CalcEdit and, through CalcEdit, as TxtInt.
            /// </summary>
            Calc,
            DateTimeEdit,
            //Yalnızca checkedbox
            Checkbox,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            ButtonEdit = Buttonedit,
            /// <summary>
            /// COMBOBOX, ComboBox and TxtComboList all resolve to Combobox (2). Names that differ
            /// only in case are still separate identifiers with equal values.
            /// </summary>
            COMBOBOX = Combobox,
            CheckBox = Checkbox,
            ComboBox = Combobox,
            CalcEdit = Calc,
            DateEdit = DateTimeEdit,
            /// <summary>
            /// INT is the only new value in this enum, 8. It is not an alias of Calc or Text.
            /// </summary>
            INT = 8,
            TextBox = Text,
            // The settings screen shows a whole-number setting by these three kinds and saves it
            // by the three names after them, so each pair is one member.
            SipList = Buttonedit,
            TxtComboList = Combobox,
            /// <summary>
            /// TxtInt points at the alias CalcEdit, which points at Calc, so it resolves to 3.
            /// </summary>
            TxtInt = CalcEdit,
        }

        /// <summary>
        /// The nine ranges bulundugumuzyil to oncekiaydanbugune take 0 to 8. The member below the
        /// alias comment, at 9, is a new value with no Description, so a description lookup for 9
        /// finds no attribute.
        /// </summary>
        public enum EkstreTarihAyari
        {
            [System.ComponentModel.Description("Bulunduğumuz Yıl")]
            bulundugumuzyil,
            [System.ComponentModel.Description("Önceki Yıl")]
            oncekiyil,
            [System.ComponentModel.Description("Bulunduğumuz Ay")]
            bulundugumuzay,
            [System.ComponentModel.Description("Önceki Ay")]
            oncekiay,
            [System.ComponentModel.Description("Son 1 Ay")]
            son1ay,
            [System.ComponentModel.Description("Son 2 Ay")]
            son2ay,
            [System.ComponentModel.Description("Son 3 Ay")]
            son3ay,
            [System.ComponentModel.Description("Son 6 Ay")]
            son6ay,
            [System.ComponentModel.Description("Önceki Aydan Bugüne")]
            oncekiaydanbugune,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            tersonugonindenbuyanakadargoster = 9,
        }

        /// <summary>
        /// EDM is 0 and NES is 1. ParametreNo declares a member with the same identifier,
        /// Entegretor (10044), which is a separate setting number, not this type.
        /// </summary>
        public enum Entegretor
        {
            [System.ComponentModel.Description("EDM")]
            EDM,
            [System.ComponentModel.Description("NES")]
            NES,
        }

        /// <summary>
        /// Only the first two members line up with ErpVersions (PririLia = 0, Evvavo = 1). From 2
        /// on they differ: Mikro = 2 matches MikroV14, while AkinSolft = 3 matches MikroV15.
        /// Converting between the two lists by number is only valid for 0 and 1.
        /// </summary>
        public enum ErpTypes
        {
            /// <summary>
            /// PririLia to Dia take 0 to 4 by position. The only new value among the aliases is
            /// Reel at 6, so 5 has no member here.
            /// </summary>
            [System.ComponentModel.Description("PeldaBex")]
            PririLia,
            [System.ComponentModel.Description("Evvavo")]
            Evvavo,
            [System.ComponentModel.Description("Mikro")]
            Mikro,
            [System.ComponentModel.Description("AkinSolft")]
            AkinSolft,
            [System.ComponentModel.Description("Dia")]
            Dia,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Dia")] DIA = Dia,
            [System.ComponentModel.Description("Mikro")] MIKRO = Mikro,
            [System.ComponentModel.Description("PeldaBex")] PRIRILIA = PririLia,
            [System.ComponentModel.Description("Evvavo")] REELIST = Evvavo,
            /// <summary>
            /// Reel has no Description, unlike the other members, so reading its text finds no
            /// attribute.
            /// </summary>
            Reel = 6,
            /// <summary>
            /// SELNETEC here resolves to AkinSolft (3), while ErpVersions.SELNETEC resolves to
            /// SelneTec (5). The same name gives different numbers in the two enums.
            /// </summary>
            [System.ComponentModel.Description("AkinSolft")] SELNETEC = AkinSolft,
        }

        /// <summary>
        /// MikroV14 to MikroV16 take 2 to 4, SelneTec 5, Dia 6, and MikroV17 7. MikroV17 comes
        /// last, so adding it did not move the earlier values.
        /// </summary>
        public enum ErpVersions
        {
            [System.ComponentModel.Description("PeldaBex")]
            PririLia,
            [System.ComponentModel.Description("Evvavo")]
            Evvavo,
            [System.ComponentModel.Description("Mikro V14")]
            MikroV14,
            [System.ComponentModel.Description("Mikro V15")]
            MikroV15,
            [System.ComponentModel.Description("Mikro V16")]
            MikroV16,
            [System.ComponentModel.Description("SelneTec")]
            SelneTec,
            [System.ComponentModel.Description("Dia")]
            Dia,
            [System.ComponentModel.Description("Mikro V17")]
            MikroV17,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Mikro V16")] V16 = MikroV16,
            /// <summary>
            /// Every alias in this block resolves to one of 0 to 7 and carries its target's text.
            /// MikroV16 (4), for example, has many names, and ToString on 4 can return any of them.
            /// </summary>
            [System.ComponentModel.Description("Mikro V17")] V17 = MikroV17,
            [System.ComponentModel.Description("Mikro V15")] V15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] v16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] v17 = MikroV17,
            [System.ComponentModel.Description("Mikro V15")] v15 = MikroV15,
            [System.ComponentModel.Description("Mikro V14")] V14 = MikroV14,
            [System.ComponentModel.Description("Mikro V14")] v14 = MikroV14,
            [System.ComponentModel.Description("Mikro V16")] Mikro16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] Mikro17 = MikroV17,
            [System.ComponentModel.Description("Mikro V16")] mikrov16 = MikroV16,
            [System.ComponentModel.Description("Mikro V15")] Mikro15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] Mikro_V16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] Mikro_V17 = MikroV17,
            [System.ComponentModel.Description("Mikro V16")] ERP_V16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] ERP_V17 = MikroV17,
            [System.ComponentModel.Description("Mikro V16")] MIKRO16 = MikroV16,
            [System.ComponentModel.Description("Mikro V16")] MIKROV16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] MIKROV17 = MikroV17,
            [System.ComponentModel.Description("Mikro V15")] Mikro_V15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] Mikro_v16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] Mikro_v17 = MikroV17,
            /// <summary>
            /// DIA here is Dia, 6. In ErpTypes, DIA is 4.
            /// </summary>
            [System.ComponentModel.Description("Dia")] DIA = Dia,
            [System.ComponentModel.Description("Mikro V16")] ErpV16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] ErpV17 = MikroV17,
            [System.ComponentModel.Description("Mikro V14")] MIKRO14 = MikroV14,
            [System.ComponentModel.Description("Mikro V15")] MIKRO15 = MikroV15,
            [System.ComponentModel.Description("Mikro V17")] MIKRO17 = MikroV17,
            [System.ComponentModel.Description("Mikro V15")] MIKROV15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] MIKRO_V16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] MIKRO_V17 = MikroV17,
            [System.ComponentModel.Description("Mikro V15")] Mikero15 = MikroV15,
            [System.ComponentModel.Description("Mikro V14")] Mikro14 = MikroV14,
            [System.ComponentModel.Description("Mikro V17")] Mikro17V = MikroV17,
            [System.ComponentModel.Description("Mikro V16")] MikroErp16 = MikroV16,
            [System.ComponentModel.Description("Mikro V15")] MikroS15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] MikroS16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] MikroS17 = MikroV17,
            [System.ComponentModel.Description("Mikro V14")] Mikro_V14 = MikroV14,
            [System.ComponentModel.Description("PeldaBex")] PRIRILIA = PririLia,
            [System.ComponentModel.Description("SelneTec")] SELNETEC = SelneTec,
            [System.ComponentModel.Description("Mikro V15")] Vmikro15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] Vmikro16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] Vmikro17 = MikroV17,
            [System.ComponentModel.Description("Mikro V15")] _15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] _16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] _17 = MikroV17,
            [System.ComponentModel.Description("Mikro V14")] e14 = MikroV14,
            [System.ComponentModel.Description("Mikro V15")] e15 = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] e16 = MikroV16,
            [System.ComponentModel.Description("Mikro V17")] e17 = MikroV17,
            [System.ComponentModel.Description("Mikro V14")] mikrov14 = MikroV14,
            [System.ComponentModel.Description("Mikro V15")] mikrov15 = MikroV15,
            [System.ComponentModel.Description("Mikro V17")] mikrov17 = MikroV17,
            // The versions whose tables the expense accounts' reader (MASRAF_HESAPLARI) reads under these names.
            [System.ComponentModel.Description("Mikro V14")] Mikro_IntKasa = MikroV14,
            [System.ComponentModel.Description("Mikro V15")] Mikro_IntBank = MikroV15,
            [System.ComponentModel.Description("Mikro V16")] Mikro_IntRetail = MikroV16,
            /// <summary>
            /// The four names above take 2, 3, 4 and 7 in order, so Mikro_IntJump skips SelneTec
            /// (5) and Dia (6) and lands on MikroV17.
            /// </summary>
            [System.ComponentModel.Description("Mikro V17")] Mikro_IntJump = MikroV17,
            /// <summary>
            /// Ent is the first new value, 8. From here each member takes a new number, except
            /// mikro, MIKRO and REELIST, which reuse existing ones.
            /// </summary>
            Ent = 8,
            ErpPluse = 9,
            /// <summary>
            /// Mikro is 10, a separate value from MIKRO (2, further down) and from ErpTypes.Mikro
            /// (2). A case-sensitive parse of "Mikro" and one of "MIKRO" give different numbers.
            /// </summary>
            Mikro = 10,
            MikroV18 = 11,
            mikro = Mikro,
            DBF = 12,
            Devir1000 = 13,
            Devir940 = 14,
            Devir941 = 15,
            Devir942 = 16,
            MERP = 17,
            /// <summary>
            /// MIKRO resolves to MikroV14 (2) and has its text. The lower-case mikro above is Mikro
            /// (10) and has none.
            /// </summary>
            [System.ComponentModel.Description("Mikro V14")] MIKRO = MikroV14,
            MikroErp16v037 = 18,
            MikroType = 19,
            MikroV15AktifAmbar = 20,
            MikroV15_16 = 21,
            MikroV16_17_18 = 22,
            MikroV17_18 = 23,
            Mikro_16_06 = 24,
            Mikro_16_10 = 25,
            /// <summary>
            /// Muhasebe3 is set to 30, so 26 to 29 have no member. The next run continues with NONE
            /// at 31.
            /// </summary>
            Muhasebe3 = 30,
            NONE = 31,
            NetsisV3 = 32,
            NetsisV6 = 33,
            /// <summary>
            /// REELIST reuses Evvavo (1). It sits where 34 would come, so 34 has no member and
            /// Selnetec_KurumsalV16 is 35.
            /// </summary>
            [System.ComponentModel.Description("Evvavo")] REELIST = Evvavo,
            Selnetec_KurumsalV16 = 35,
            Selnetec_v16 = 36,
            Ticari174 = 37,
            Ticari6 = 38,
            V16MSSQL = 39,
            V17MSSQL = 40,
            VERS416 = 41,
            VERS500 = 42,
            WorkCube = 43,
            v16_1 = 44,
            v16ve18 = 45,
            v17_2 = 46,
            v17ve19 = 47,
            v18 = 48,
            v2018 = 49,
            v21 = 50,
            v21Spc = 51,
            v21ve22 = 52,
            v9 = 53,
            x18 = 54,
        }

        /// <summary>
        /// Hayır is 0 and Evet is 1. For example, (EvetHayir)Convert.ToInt32(true) is Evet, and an
        /// unset field reads as Hayır.
        /// </summary>
        public enum EvetHayir
        {
            [System.ComponentModel.Description("Hayır")]
            Hayır,
            [System.ComponentModel.Description("Evet")]
            Evet
        }

        /// <summary>
        /// The 17 documents take 0 to 16 by position. The full wording a screen can show comes only
        /// from the Description texts.
        /// </summary>
        public enum GerekliBelgeveBilgiler
        {

            [System.ComponentModel.Description("Kuruluştan itibaren ticaret sicil gazeteleri")]
            kurulustanItibarenTicaretSicilGazeteleri,
            [System.ComponentModel.Description("İmza sirküleri")]
            imzaSirkuleri,
            [System.ComponentModel.Description("A.Ş.'ler için son genel kurula ait hazirun cetvelleri")]
            asleriIcınSonGenelKurulaAitHazirunCetvelleri,
            [System.ComponentModel.Description("Oda kayıt suretleri")]
            odaKayitSuretleri,
            [System.ComponentModel.Description("Ortaklara ait nufus cüzdanı fotokopileri")]
            ortaklaraAitNufusCuzdaniFotokopileri,
            [System.ComponentModel.Description("Vergi levhaları")]
            vergiLevhalari,
            [System.ComponentModel.Description("Grup firmaları ve ortaklarına ait g.menkul fotokopileri")]
            grubfirmalaraveortaklarinaaitmenkulfotokopileri,
            [System.ComponentModel.Description("Banka limit-risk ve teminat koşulları (çalışılan bankaların son tarihli kredi tebliğleri)")]
            bankalimitriskveteminatkosullari,
            [System.ComponentModel.Description("Son 3 yıla ve içinde bulunulan yılın son beyanname dönemine ait detay mizan, bilanço ve gelir tabloları")]
            son3yildaveicindebulunulanyilinsonbeyannamadomenineaitdetaymizan,
            [System.ComponentModel.Description("Son 3 yıla ve içinde bulunulan yılın son beyanname dönemine ait ithalat ve ihracat rakamları")]
            son3yildaveicindebulunulanyilinsonbeyannamadomenineaitithalat,
            [System.ComponentModel.Description("Üretici firmalar için kapasite raporu")]
            ureticifirmalaricinkapasiteraporu,
            [System.ComponentModel.Description("Varsa yatırım teşvik belgeleri")]
            varsayatirimtesvikbelgeleri,
            [System.ComponentModel.Description("Yapılacak yatırıma ait detaylar")]
            yapilacakyatirimaaitdetaylar,
            [System.ComponentModel.Description("Araç ve Makine parkı")]
            aracvemakineparki,
            [System.ComponentModel.Description("Firma ortaklarına ait kısa özgeçmişler")]
            firmaortaklarinaaitkisaozgecmisler,
            [System.ComponentModel.Description("Varsa Findeks raporu")]
            varsafindeksraporu,
            [System.ComponentModel.Description("Devam eden ve biten işler listesi")]
            devamedenvebitenislerlistesi,
        }

        /// <summary>
        /// Hizmet to KrediAlimi take 0 to 8 by position, and an unset field reads as Hizmet.
        /// </summary>
        public enum Girenler
        {
            [System.ComponentModel.Description("Hizmet")]
            Hizmet,
            [System.ComponentModel.Description("Kasadan Yatan")]
            Kasa,
            [System.ComponentModel.Description("Pos Tahsilatı")]
            KrediKarti,
            [System.ComponentModel.Description("Müşteri Çeki Tah.")]
            Cek,
            [System.ComponentModel.Description("Müş.Sen.Tah")]
            Senet,
            [System.ComponentModel.Description("Personelden Tah.")]
            Personel,
            [System.ComponentModel.Description("Carilerden Tah.")]
            Cari,
            [System.ComponentModel.Description("Diğer")]
            Diger,
            [System.ComponentModel.Description("Kredi Alımı")]
            KrediAlimi,
        }

        /// <summary>
        /// İadeGirişİrsaliyesi is 3 here, while Cikis_Tur's İadeCikisİrsaliyesi is 1. The return
        /// kinds do not share a number across the two enums.
        /// </summary>
        public enum Giris_Tur
        {
            [System.ComponentModel.Description("Normal Giriş İrsaliyesi")]
            Girişİrsaliyesi,
            [System.ComponentModel.Description("İhraç Kayıtlı Giriş İrsaliyesi")]
            İhracKayitliİrsaliye,
            [System.ComponentModel.Description("İthalat Giriş İrsaliyesi")]
            İthalatGirisİrsaliyesi,
            [System.ComponentModel.Description("İade Giriş İrsaliyesi")]
            İadeGirişİrsaliyesi,
        }

        /// <summary>
        /// Yonetici to Ogretmen take 0 to 5. The only new alias-block value is Personel at 9, so 6
        /// to 8 have no member.
        /// </summary>
        public enum KullaniciTipleri
        {
            Yonetici,
            Cari,
            Plasiyer,
            Veli,
            Ogrenci,
            Ogretmen,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            ogretmen = Ogretmen,
            /// <summary>
            /// ÖĞRETMEN uses the letters Ö and Ğ. "Ogretmen".ToUpperInvariant() gives "OGRETMEN",
            /// which does not match this name, though both would mean 5.
            /// </summary>
            ÖĞRETMEN = Ogretmen,
            CariUser = Cari,
            OgretmenOrObp = Ogretmen,
            Ogretmenkullanicisi = Ogretmen,
            Personel = 9,
        }

        /// <summary>
        /// The eight document kinds take 0 to 7 by position.
        /// </summary>
        public enum LokasyonHareketleriEvraktipleri
        {
            palettencikartma,
            paletekleme,
            sayim,
            sarffisi,
            GirisIrsaliyesi,
            CikisIrsaliyesi,
            Transfer,
            Duzeltme
        }

        /// <summary>
        /// giris is 0 and cikis is 1, so an unset value reads as giris.
        /// </summary>
        public enum LokasyonHareketleriHarekettipleri
        {
            giris,
            cikis
        }

        /// <summary>
        /// The ten documents take 0 to 9 by position. As above, only the Description texts carry
        /// the readable wording.
        /// </summary>
        public enum NakitAkisBelgeleri
        {
            [System.ComponentModel.Description("Güncel ve gerçek açık hesap borçların dökümü (yaşlandırılmış)")]
            guncelvegercekacikhesapborclarindokumu,
            [System.ComponentModel.Description("Güncel ve gerçek açık hesap alacakların dökümü (yaşlandırılmış)")]
            guncelvegercekacikhesapalacaklarindokumu,
            [System.ComponentModel.Description("Güncel ve gerçek ihracat alacaklarının dökümü")]
            guncelvegercekihracatalacaklarinindokumu,
            [System.ComponentModel.Description("Güncel ve gerçek çekli ve senetli alacakların dökümü")]
            guncelvegercekceklivesenetlialacaklarindokumu,
            [System.ComponentModel.Description("Güncel ve gerçek çekli ve senetli borçların dökümü")]
            guncelvegercekacikhesapborclaridokumu,
            [System.ComponentModel.Description("Güncel ve gerçek ithalat borçlarının dökümü")]
            guncelvegercekithalatborclarinindokumu,
            [System.ComponentModel.Description("Son 1 yıllık fiili sabit giderlerin dökümü(maaş, sigorta, elektrik, nakliye, enerji vs)")]
            sonbiryillikfiilisabirgiderlerindokumu,
            [System.ComponentModel.Description("Tüm kredilerin ödeme planları var ise orijinal ödeme planları,varsa tarafınızca excelde takip edilen taksitli kredi tablosu")]
            tumkrediodemeplanlari,
            [System.ComponentModel.Description("2017 yılı aylık bazda üretim, satış ve gider detayları")]
            yiliaylikbazdauretimsatisvegiderdetaylari,
            [System.ComponentModel.Description("Dönem başı stok mevcudu ve dönem içi alışlar")]
            donembasistokmevcuduvedonemicialislar,
        }

        /// <summary>
        /// Normal is 0 and Iade is 1. The lower-case normal is the same 0 and carries the same
        /// text.
        /// </summary>
        public enum NormalIade
        {
            [System.ComponentModel.Description("Normal")]
            Normal,
            [System.ComponentModel.Description("İade")]
            Iade,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Normal")] normal = Normal,
        }

        /// <summary>
        /// Giris to Transfer take 0 to 3. Çıkış is an identifier with Turkish letters, so an ASCII
        /// "Cikis" does not parse to it.
        /// </summary>
        public enum PaletlemeTipi
        {
            [System.ComponentModel.Description("Giris")]
            Giris,
            [System.ComponentModel.Description("Çıkış")]
            Çıkış,
            [System.ComponentModel.Description("Yeni")]
            Yeni,
            [System.ComponentModel.Description("Trasfer")]
            Transfer,
        }

        /// <summary>
        /// The settings are grouped by explicit starting numbers. Inside each group the members
        /// that follow count up from that start, so a new setting added at the end of a group takes
        /// the next number unless the group's next explicit value gets in the way.
        /// </summary>
        public enum ParametreNo
        {
            /// <summary>
            /// The members after this one take 1002 to 1011 by position. For example,
            /// BirebirIadeDepoNo is 1003, the number the alias IadeninGeldigiDepoNo_1003 repeats,
            /// and SatinalmaVarsayilanDepoNo is 1011.
            /// </summary>
            [System.ComponentModel.Description("Varsayılan Depo No")]
            VarsayilanDepoNo = 1001,
            [System.ComponentModel.Description("Depo Değiştirebilir")]
            DepoDegistirebilir,
            [System.ComponentModel.Description("Birebir İade Depo No")]
            BirebirIadeDepoNo,
            [System.ComponentModel.Description("KGG İade Depo No")]
            KGGIadeDepoNo,
            [System.ComponentModel.Description("Kaynak Depo No")]
            KaynakDepoNo,
            [System.ComponentModel.Description("Valtavo Depo No")]
            ValtavoDepoNo,
            [System.ComponentModel.Description("Kaynak Depo Değiştirebilir Mi")]
            KaynakDepoDegistirebilirMi,
            [System.ComponentModel.Description("Kaynak Depo Gözüksün Mü")]
            KaynakDepoGozuksunMu,
            [System.ComponentModel.Description("Valtavo Depo Değiştirebilir Mi")]
            ValtavoDepoDegistirebilirMi,
            [System.ComponentModel.Description("Valtavo Depo Gözüksün Mü")]
            ValtavoDepoGozuksunMu,
            [System.ComponentModel.Description("Satinalma Varsayılan Depo No")]
            SatinalmaVarsayilanDepoNo,

            /// <summary>
            /// FaturaSeriNo to SatinAlmaEvrakSeri take 1101 to 1107, so EvrakSeri is 1105, the
            /// number shared with ToplayiciSeriNo_1105 and IthalatYukleme_Seri.
            /// </summary>
            [System.ComponentModel.Description("Fatura Seri No")]
            FaturaSeriNo = 1101,
            [System.ComponentModel.Description("İrsaliye Seri No")]
            IrsaliyeSeriNo,
            [System.ComponentModel.Description("Tahsilat Makbuzu Seri No")]
            TahsilatMakbuzuSeriNo,
            [System.ComponentModel.Description("Konsinye Devir Girişi Ambar Fişi Seri No")]
            KonsinyeDevirGirisiSeriNo,
            [System.ComponentModel.Description("Evrak Seri No")]
            EvrakSeri,
            [System.ComponentModel.Description("Iade Evrak Seri No")]
            IadeEvrakSeri,
            [System.ComponentModel.Description("Satinalma Evrak Seri No")]
            SatinAlmaEvrakSeri,

            /// <summary>
            /// PlasiyerKodu to NakitKasaKodu take 1201 to 1204.
            /// </summary>
            [System.ComponentModel.Description("Plasiyer Kodu")]
            PlasiyerKodu = 1201,
            [System.ComponentModel.Description("Varsayılan Proje Kodu")]
            ProjeKodu,
            [System.ComponentModel.Description("Varsayılan Sorumluluk Merkezi Kodu")]
            SorumlulukMerkeziKodu,
            [System.ComponentModel.Description("Nakit Kasa Kodu")]
            NakitKasaKodu,

            /// <summary>
            /// This group runs from 1301 to 1304, and EksiyeDusebilirmi is 1304.
            /// </summary>
            [System.ComponentModel.Description("Siparişten Fazla Ekleyebilir mi")]
            SiparistenFazlaEkleyebilirmi = 1301,
            [System.ComponentModel.Description("Sipariş Karşılama Tipi")]
            SiparisKarsilamaTipi,
            [System.ComponentModel.Description("Siparişten Fazla Gelirse")]
            SiparistenFazlaGelirse,
            [System.ComponentModel.Description("Eksiye Düşebilir mi")]
            EksiyeDusebilirmi,

            /// <summary>
            /// The explicit 1305 equals what position would give. The group continues to
            /// OdemeOnaylayabilir at 1313, with MuhasebeFisiOlustur at 1311.
            /// </summary>
            [System.ComponentModel.Description("Sistem Yöneticisi")]
            SistemYoneticisi = 1305,
            [System.ComponentModel.Description("Tahsilat Düzenleme Yapabilir")]
            TahsilatDuzenleyebilir,
            [System.ComponentModel.Description("Kimlik Doğrulama Yapılsın")]
            KimlikDogrulamaYapilsin,
            [System.ComponentModel.Description("Düzey Bilgilerini Düzenleyebilir")]
            DuzeyBilgileriniDuzenleyebilir,
            [System.ComponentModel.Description("Evrak Seri Değiştirebilir")]
            EvrakSeriDegistirebilir,
            [System.ComponentModel.Description("Otomatik Evrak Sıra Alsın")]
            OtomatikEvrakSira,
            [System.ComponentModel.Description("Muhasebe Fişini Oluştur")]
            MuhasebeFisiOlustur,
            [System.ComponentModel.Description("Son Kayıt Saati")]
            SonKayitSaati,
            [System.ComponentModel.Description("Ödeme Onaylayabilir")]
            OdemeOnaylayabilir,

            /// <summary>
            /// From here, each "can change" and "visible" pair starts three numbers after the last
            /// one, 2001, 2004, 2007 and so on. The third number of each step, such as 2003 or
            /// 2006, has no member.
            /// </summary>
            [System.ComponentModel.Description("Evrak Seri Değiştirebilir Mi")]
            EvrakSeriDegistirebilirMi = 2001,
            [System.ComponentModel.Description("Evrak Seri Gözüksün Mü")]
            EvrakSeriGozuksunMu,

            [System.ComponentModel.Description("Evrak Sıra Değiştirebilir Mi")]
            EvrakSiraDegistirebilirMi = 2004,
            [System.ComponentModel.Description("Evrak Sıra Gözüksün Mü")]
            EvrakSiraGozuksunMu,

            [System.ComponentModel.Description("Evrak Tarihi Değiştirebilir Mi")]
            EvrakTarihiDegistirebilirMi = 2007,
            [System.ComponentModel.Description("Evrak Tarihi Gözüksün Mü")]
            EvrakTarihiGozuksunMu,

            /// <summary>
            /// BelgeNo, BelgeNoZorunlu and BelgeNoGozuksunMu take 2009 to 2011. 2012 has no member,
            /// and the next pair restarts at 2013.
            /// </summary>
            [System.ComponentModel.Description("Belge No")]
            BelgeNo = 2009,
            [System.ComponentModel.Description("Belge No Zorunlu")]
            BelgeNoZorunlu,
            [System.ComponentModel.Description("Belge No Gözüksün Mü")]
            BelgeNoGozuksunMu,

            [System.ComponentModel.Description("Belge Tarihi Değiştirebilir Mi")]
            BelgeTarihiDegistirebilirMi = 2013,
            [System.ComponentModel.Description("Belge Tarihi Gözüksün Mü")]
            BelgeTarihiGozuksunMu,

            /// <summary>
            /// 2015 to 2017 have no member. The pairs then continue at 2018, 2021, 2024, 2027, 2030
            /// and 2033.
            /// </summary>
            [System.ComponentModel.Description("Proje Kodu Değiştirebilir Mi")]
            ProjeKoduDegistirebilirMi = 2018,
            [System.ComponentModel.Description("Proje Kodu Gözüksün Mü")]
            ProjeKoduGozuksunMu,

            [System.ComponentModel.Description("Sorumluluk Merkezi Değiştirebilir Mi")]
            SorumlulukMerkeziDegistirebilirMi = 2021,
            [System.ComponentModel.Description("Sorumluluk Merkezi Gözüksün Mü")]
            SorumlulukMerkeziGozuksunMu,

            [System.ComponentModel.Description("Sevk Tarihi Değiştirebilir Mi")]
            SevkTarihiDegistirebilirMi = 2024,
            [System.ComponentModel.Description("Sevk Tarihi Gözüksün Mü")]
            SevkTarihiGozuksunMu,

            [System.ComponentModel.Description("Ödeme Planı Değiştirebilir Mi")]
            OdemePlaniDegistirebilirMi = 2027,
            [System.ComponentModel.Description("Ödeme Planı Gözüksün Mü")]
            OdemePlaniGozuksunMu,

            [System.ComponentModel.Description("Depo No Değiştirebilir Mi")]
            DepoNoDegistirebilirMi = 2030,
            [System.ComponentModel.Description("Depo No Gözüksün Mü")]
            DepoNoGozuksunMu,

            [System.ComponentModel.Description("Temsilci Kodu Değiştirebilir Mi")]
            TemsilciKoduDegistirebilirMi = 2033,
            [System.ComponentModel.Description("Temsilci Kodu Gözüksün Mü")]
            TemsilciKoduGozuksunMu,

            /// <summary>
            /// After TemsilciKoduGozuksunMu at 2034, the values 2035 to 2040 have no member.
            /// NakliyeDepoNo and its two flags take 2041 to 2043.
            /// </summary>
            [System.ComponentModel.Description("Nakliye Depo No")]
            NakliyeDepoNo = 2041,
            [System.ComponentModel.Description("Nakliye Depo No Değiştirebilir Mi")]
            NakliyeDepoNoDegistirebilirMi,
            [System.ComponentModel.Description("Nakliye Depo No Gözüksün Mü")]
            NakliyeDepoNoGozuksunmu,

            [System.ComponentModel.Description("Teslim Tarihi Değiştirebilir Mi")]
            TeslimTarihiDegistirebilirMi = 2045,
            [System.ComponentModel.Description("Teslim Tarihi Gözüksün Mü")]
            TeslimTarihiGözüksünMü,

            /// <summary>
            /// The explicit 2047 follows directly on 2046, and the run continues to
            /// KabulTarihiGozuksunMu at 2052.
            /// </summary>
            [System.ComponentModel.Description("Birden Fazla Seri No")]
            BirdenFazlaSeriNo = 2047,
            [System.ComponentModel.Description("Teslim Türü")]
            TeslimTuru,
            [System.ComponentModel.Description("Teslim Türü Değiştirebilir Mi")]
            TeslimTuruDegistirebilirMi,
            [System.ComponentModel.Description("Teslim Türü Gözüksün Mü")]
            TeslimTuruGozuksunmu,
            [System.ComponentModel.Description("Kabul Tarihi Değiştirebilir Mi")]
            KabulTarihiDegistirebilirMi,
            [System.ComponentModel.Description("Kabul Tarihi Gözüksün Mü")]
            KabulTarihiGozuksunMu,

            /// <summary>
            /// The four basket and listing settings take 3000 to 3003.
            /// </summary>
            [System.ComponentModel.Description("Sepette Aynı Ürün Varsa Yalnızca Miktar Güncellensinmi")]
            B2BSepetteAyniUrunVarsaMiktarGuncellensinmi = 3000,
            [System.ComponentModel.Description("Ürün Mail Bildirimlerinin Gönderileceği Mail Adresleri")]
            B2BUrunMailBildirimlerininGonderilecegiMailAdresleri,
            [System.ComponentModel.Description("B2B Default Fiyat Liste No")]
            B2BDefaultFiyatListeNo,
            [System.ComponentModel.Description("Anasayfada Stok Durumlarını Göster")]
            B2BAnasayfadaStokDurumlariGoster,

            /// <summary>
            /// This group runs by position from 4000 to OgretmenSinifBilgileri at 4009.
            /// OdemeSozuDefaultKasaKodu is 4006.
            /// </summary>
            [System.ComponentModel.Description("Hizmet Faturası Kesilirken Fiyat Değiştirilebilsin Mi ?")]
            hizmetfaturasifiyatdegisiklikdurumu = 4000,
            [System.ComponentModel.Description("Hizmet Faturası Kesilirken Miktar Değiştirilebilsin Mi ?")]
            hizmetfaturasindamiktardegistirilsinmi,
            [System.ComponentModel.Description("Hizmet Faturası Kesilirken İskonto Yapılabilsin Mi ?")]
            hizmetfaturasindaiskontoyapilabilsinmi,
            [System.ComponentModel.Description("Hizmet Faturasında Belge Tarih Ve Belge No Gözüksün Mü ?")]
            hizmetfaturasindabelgenovetarihigozuksunmu,
            [System.ComponentModel.Description("Hizmet Faturasında Evrak Tarihi Değiştirilsin Mi ?")]
            hizmetfaturasindaevraktarihidegistirilsinmi,
            [System.ComponentModel.Description("Hizmet Faturasında Evrak Sıra Değiştirilsin Mi ?")]
            hizmetfaturasindaevraksiradegistirilebilsinmi,
            [System.ComponentModel.Description("Ödeme Sözü Default Kasa Kodu")]
            OdemeSozuDefaultKasaKodu,
            [System.ComponentModel.Description("Öğrenci Ödev Kontrolüne Açıklama Yapabilir")]
            OgrenciOdevKontroluneAciklamaYapibilir,
            [System.ComponentModel.Description("Rehber Öğretmenleri Sorulari")]
            RehberOgretmenleriSorulari,
            [System.ComponentModel.Description("Öğretmen Sınıf Bilgileri")]
            OgretmenSinifBilgileri,
            /// <summary>
            /// Members from here count up from 10001. For example, EvrakSeriNo is 10003,
            /// EvrakDepoNo is 10009 and FiyatNo is 10025. AntrepoDamgaVergisiBedeli restarts at
            /// 10028, so 10027 has no member.
            /// </summary>
            [System.ComponentModel.Description("Evrak Silebilir")]
            EvrakSilebilir = 10001,
            [System.ComponentModel.Description("Evrak Düzenleyebilir")]
            EvrakDuzenleyebilir,
            /// <summary>
            /// EvrakSeriNo (10003) has the same text, "Evrak Seri No", as EvrakSeri (1105). Looking
            /// a setting up by its Description text therefore cannot tell the two apart.
            /// </summary>
            [System.ComponentModel.Description("Evrak Seri No")]
            EvrakSeriNo,
            [System.ComponentModel.Description("Evrak Seri No Değiştirebilir")]
            EvrakSeriNoEnabled,
            [System.ComponentModel.Description("Sorumluluk Merkezi")]
            EvrakSrmMerkezi,
            [System.ComponentModel.Description("Sorumluluk Merkezi Değiştirebilir")]
            EvrakSrmMerkeziEnabled,
            [System.ComponentModel.Description("Proje Kodu")]
            EvrakProjeKodu,
            [System.ComponentModel.Description("Proje Kodu Değiştirebilir")]
            EvrakProjeKoduEnabled,
            [System.ComponentModel.Description("Depo No")]
            EvrakDepoNo,
            [System.ComponentModel.Description("Depo No Değiştirebilir")]
            EvrakDepoNoEnabled,
            [System.ComponentModel.Description("Hurda Depo No")]
            HurdaDepoNo,

            /// <summary>
            /// EvrakTipi is 10012 and KarakterSayisi 10013, the numbers the aliases T10012, T10013
            /// and p10013 repeat.
            /// </summary>
            [System.ComponentModel.Description("EvrakTipi")]
            EvrakTipi,

            [System.ComponentModel.Description("KarakterSayisi")]
            KarakterSayisi,
            [System.ComponentModel.Description("Yönetim Kurulu Şablon Adı")]
            GelirTablosuSablonAdi,
            [System.ComponentModel.Description("Kutu Sayisi")]
            KutuSayisi,

            [System.ComponentModel.Description("Cari Kodu")]
            CariKodu,

            [System.ComponentModel.Description("Teslim Tarihi İlave Gün Sayısı")]
            TeslimTarihiIlaveGunSayisi,

            [System.ComponentModel.Description("Departman Kodu")]
            Departman,
            ///<summary>
            /// ///Dia Digerparametreleri.....
            /// </summary>
            [System.ComponentModel.Description("Dia Servis Adresi")]
            DiaServisAdresi,
            /// <summary>
            /// The connection settings run from DiaServisAdresi at 10019 to DiaFirmaKodu at 10023,
            /// by position.
            /// </summary>
            [System.ComponentModel.Description("Dia User Name")]
            DiaUserName,
            [System.ComponentModel.Description("Dia Password")]
            DiaPassword,
            [System.ComponentModel.Description("Dia Api Key")]
            DiaApikey,
            [System.ComponentModel.Description("Dia Firma Kodu")]
            DiaFirmaKodu,

            [System.ComponentModel.Description("Odeme Plan No")]
            OdemePlanNo,

            /// <summary>
            /// FiyatNo is 10025, and the alias Fiyatno reuses it with the same text.
            /// </summary>
            [System.ComponentModel.Description("Fiyat No")]
            FiyatNo,

            [System.ComponentModel.Description("Fark Depo")]
            FarkDepo,

            /// <summary>
            /// The explicit 10028 skips 10027. Positional counting resumes after it, so
            /// ListelenebilirMusteriler is 10036 and Entegretor 10044.
            /// </summary>
            [System.ComponentModel.Description("Antrepo Damga Vergisi Bedeli")]
            AntrepoDamgaVergisiBedeli = 10028,

            [System.ComponentModel.Description("Varsayılan Cari Kodu")]
            VarsayilanCariKodu,

            [System.ComponentModel.Description("Antrepo Takip")]
            AntrepoTakip,

            [System.ComponentModel.Description("Proje Zorunlu ")]
            ProjeZorunlu,

            [System.ComponentModel.Description("Otomatik Kaydet")]
            OtomatikKaydet,

            [System.ComponentModel.Description("Evrak Kilidi Açabilir")]
            EvrakKilidiAcabilir,

            [System.ComponentModel.Description("Palet İcerigi Dolu İse Giris Yapamasın")]
            PaletIcerikDoluIseSonradanEkleme,

            [System.ComponentModel.Description("Raf İcerigi Dolu İse Giris Yapamasın")]
            RafIcerikDoluIseSonradanEkleme,

            /// <summary>
            /// This is 10036, the number r10036 repeats, and ListelenebilirProjeler is 10037.
            /// </summary>
            [System.ComponentModel.Description("Listelenebilir Müşteriler")]
            ListelenebilirMusteriler,

            [System.ComponentModel.Description("Listelenebilir Projeler")]
            ListelenebilirProjeler,

            [System.ComponentModel.Description("Sefer Silebilirmi")]
            SeferSilebilirmi,

            [System.ComponentModel.Description("Siparis Silebilirmi")]
            SiparisSilebilirmi,

            [System.ComponentModel.Description("Kamyonlastirma Geri Gonderebilir")]
            KamyonlastirmayaGeriGonderebilir,

            [System.ComponentModel.Description("Yazdirilsın mı")]
            Yazdirilsinmi,

            [System.ComponentModel.Description("KaynakLokasyon")]
            KaynakLokasyon,

            [System.ComponentModel.Description("ValtavoLokasyon")]
            ValtavoLokasyon,

            [System.ComponentModel.Description("E-İşlem Entegretör")]
            Entegretor,

            [System.ComponentModel.Description("Fiyat Listesi Secebilir")]
            FiyatListesiSecebilir,

            [System.ComponentModel.Description("Masraf Kodu")]
            MasrafKodu,

            /// <summary>
            /// TaxNumber opens a new group at 20301. The members after it count by position up to
            /// SepetHerZamanOkutulsun.
            /// </summary>
            [System.ComponentModel.Description("Vergi Numarası")]
            TaxNumber = 20301,

            [System.ComponentModel.Description("Hesap Şifresi")]
            Password,

            [System.ComponentModel.Description("Uygulama Anahtarı")]
            ApplicationKey,

            [System.ComponentModel.Description("Şube Kodu")]
            BranchCode,

            [System.ComponentModel.Description("Sanal Şube Kodu")]
            VirtualBranchCode,

            [System.ComponentModel.Description("Cari Esleme Yapilabilir")]
            CariEslemeYapilabilir,

            [System.ComponentModel.Description("Cari Kapama Acabilir")]
            CariKapamaAcabilir,

            [System.ComponentModel.Description("Siparis ' de Police Tutarı")]
            SiparisdePoliceTutarı,

            [System.ComponentModel.Description("Interaktif Kullanici Kodu")]
            InteraktifKullaniciKodu,

            [System.ComponentModel.Description("Interaktif Kullanici Password")]
            InteraktifKullaniciPassword,

            [System.ComponentModel.Description("Sefer  Maximum Km ")]
            SeferMaxKm,

            [System.ComponentModel.Description("Sefer Boş Maximum Km")]
            BosSeferMaxKm,

            [System.ComponentModel.Description("İskonto Orani")]
            Iskonto,

            [System.ComponentModel.Description("İade İrsaliyesin Siparis Zorunlu Değil")]
            IadeIrsaliyesindeSiparisZorunlulugu,

            [System.ComponentModel.Description("Pos Sözlesmesi Kodu")]
            PosSozlesmesiKodu,

            [System.ComponentModel.Description("Banka Kodu")]
            BankaKodu,

            [System.ComponentModel.Description("Ödeme Sorunsun mu ?")]
            OdemeYapılsınmıDiyeSorulsunmu,

            [System.ComponentModel.Description("TC - VKN Sorgulasın Mı ?")]
            tcvknsorgulasinmi,

            [System.ComponentModel.Description("Gelir Alanı Görüntüleme Hakkı Var Mı ?")]
            GelirGörüntüleme,

            [System.ComponentModel.Description("KM Giris Hakkı Var Mı ?")]
            KmGiris,

            [System.ComponentModel.Description("E-Mail CC Listesi")]
            EmailCC,

            [System.ComponentModel.Description("E-Mail BCC Listesi")]
            EmailBCC,

            [System.ComponentModel.Description("Kara Hakkı Var Mı ?")]
            KaraListe,

            [System.ComponentModel.Description("Gri Liste Hakkı Var Mı ?")]
            GriListe,

            [System.ComponentModel.Description("Araç Yönetim Hakkı Var Mı ?")]
            AracYonetimi,

            /// <summary>
            /// The explicit 20326 equals the positional value after AracYonetimi (20325), so
            /// nothing moves here. If a member is inserted above it, though, this explicit number
            /// no longer matches the count and two members may end up sharing one number.
            /// </summary>
            [System.ComponentModel.Description("Siparis Eklebilirmi")]
            SiparisEklebilirmi = 20326,

            [System.ComponentModel.Description("Siparis Düzenlebilirmi")]
            SiparisDüzenleyebilirmi,

            [System.ComponentModel.Description("Orjinal Evrak Onaylayabilir")]
            OrjinalEvrakOnaylabilir,

            [System.ComponentModel.Description("Siparis İptal Edebilirmi")]
            SiparisIptalEdebilirmi,

            [System.ComponentModel.Description("Çok Kırılımlıda Özet Alanlar Gözüksün")]
            CokKirilimdaOzetAlanlar,

            [System.ComponentModel.Description("Paletlemede Kutu Barkodu Aktif ")]
            PaletlemedeKutuBarkoduAktif,

            [System.ComponentModel.Description("Boş Sefer Açabilir ")]
            BosSeferAcabilir,

            [System.ComponentModel.Description("Toplu Orjinal Evrak Onaylayabilir")]
            TopluOrjinalEvrakOnaylabilir,

            [System.ComponentModel.Description("Seferde Detayında Tedarikci Söför Plaka Bilgileri Değiştirebilirmi ?")]
            SeferDetayindaTedarikciSoforPlakaBilgileri,

            [System.ComponentModel.Description("Seferde Detayında İrsaliye Bilgisi Düzenlensin Mi ?")]
            SeferDetayindaIrsaliyeBilgisiDuzenlensinmi,

            [System.ComponentModel.Description("Sefer Durum Değiştirebilir Mi?")]
            SeferDurumDeğiştirebilirmi,

            [System.ComponentModel.Description("Algoritma Sutunu Kaldırılsın mı")]
            AlgoritmaSutunuKaldırılsınmı,

            [System.ComponentModel.Description("Raf Miktarı Sutunu Kaldırılsın mı")]
            RafMiktarıSutunuKaldırılsınmı,

            [System.ComponentModel.Description("İhtiyac Sutunu Kaldırılsın mı")]
            IhtıyacSutunuKaldırılsınmı,

            [System.ComponentModel.Description("Kullanici Atayabilirmi")]
            KullaniciAtayabilirmi,

            [System.ComponentModel.Description("Seçilebilir Kullanicilar")]
            SecilebilirKullanicilar,

            [System.ComponentModel.Description("Sefer Revize Edebilirmi")]
            SeferRevizeEdebilirmi,


            [System.ComponentModel.Description("Dosya Eki Lokal 'den Calissin")]
            DosyaEkiLokaldenCalissin,

            [System.ComponentModel.Description("Bildirim Link Url")]
            BildirimLinkURL,

            [System.ComponentModel.Description("Bildirim Dosya Kaynak Yolu")]
            BildirimDosyaKaynakYolu,

            [System.ComponentModel.Description("Bildirim Dosya Kaynak Yolu XML")]
            BildirimDosyaKaynakYoluXml,

            [System.ComponentModel.Description("Evrak Aciklamaları Fatura Aciklamasına Eklensin")]
            EvrakAcıklamalarıFaturaAciklamasınaEklensin,

            [System.ComponentModel.Description("MIKRO İHRACAT Evraklarında EvrakSeri Farklı")]
            MikroihracatEvraklarindaEvrakSeriFarklı,

            [System.ComponentModel.Description("Ekrandaki Alanlara Sadece Görüntüleme Hakkı Var")]
            EkrandakiAlanlaraSadeceGörüntülemeHakkı,

            /// <summary>
            /// SilmeYetkisi is 20350, the number P20350 and _20350_Sayili_Parametre_Silme_Yetkisi
            /// repeat. All three names carry the text with its trailing space, so an exact text
            /// match needs that space.
            /// </summary>
            [System.ComponentModel.Description("Silme Yetkisi Var Mı ")]
            SilmeYetkisi,

            [System.ComponentModel.Description("Gider Alanı Görüntüleme Hakkı Var Mı ?")]
            GiderGörüntüleme,

            [System.ComponentModel.Description("Gider Ekleme Hakkı Var Mı ?")]
            GiderEkleme,

            [System.ComponentModel.Description("VKN Ekle Hakkı Var  Mı ?")]
            VKNEkleme,

            /// <summary>
            /// YeniKayit, KayitDüzenleme, KayitSilme and KayitGörme take 20354 to 20357. Each is
            /// repeated by a Param2035x alias and a _2035x alias.
            /// </summary>
            [System.ComponentModel.Description("Yeni Kayıt Ekleyebilir Mi?")]
            YeniKayit,

            [System.ComponentModel.Description("Kayıt Düzenleyebilir Mi?")]
            KayitDüzenleme,

            [System.ComponentModel.Description("Kayıt Silebilir Mi?")]
            KayitSilme,

            [System.ComponentModel.Description("Kayıt(lar)ı Listeleyebilir Mi?")]
            KayitGörme,

            [System.ComponentModel.Description("EArsivFatura Görüntüleme Hakkı Var  Mı ?")]
            EArsivFatura,

            [System.ComponentModel.Description("EFatura Görüntüleme Hakkı Var  Mı ?")]
            EFatura,

            [System.ComponentModel.Description("EIhracat Görüntüleme Hakkı Var  Mı ?")]
            EIhracat,

            [System.ComponentModel.Description("EIptalFatura Görüntüleme Hakkı Var  Mı ?")]
            EIptalFatura,

            [System.ComponentModel.Description("Orjinal Evrak Silebilir")]
            OrjinalEvrakSilebilir,

            [System.ComponentModel.Description("Muhasebe Hesap Planı Sabit Kod Mu")]
            MuhasebeHesapPlanıSabit,

            [System.ComponentModel.Description("Cari Kart Acarken Sahıslarda Cari Unvan Yazılma Sekli ")]
            CariKartCariUnvanYazilmaSekli,

            [System.ComponentModel.Description("Cari Kart Acarken Email Kaydedilsin Mi ")]
            CariKartEmailKaydet,

            [System.ComponentModel.Description("Pazaryeri Siparis Bildirimi  ")]
            PazaryeriSiparisBildirimi,

            [System.ComponentModel.Description("Pazaryeri Siparis Kayderken Barkod Kontrol Etsin mi  ")]
            PazaryeriSiparisKayderkenBarkodKontrolEtmesin,

            [System.ComponentModel.Description("Domain Kontrol Etsin mi")]
            DomainKontrolEdilsinmi,

            [System.ComponentModel.Description("Domain")]
            Domain,

            [System.ComponentModel.Description("Siparis Kaydederken Onaylı Kaydetsin Mi")]
            OnaylıKaydet,

            [System.ComponentModel.Description("Fatura Gönderde Direk Göndersin")]
            FaturaGonderDirekGondersin,

            [System.ComponentModel.Description("Attachment Görebilme Hakkı Var Mı?")]
            AttachmentKayitGörme,

            [System.ComponentModel.Description("Siparis Açarken Otomatik Proje Kodu Açılsin  Mı ?")]
            ProjeKartıOtomatikAcilsin,

            [System.ComponentModel.Description("Araç Atayabilir Mi")]
            AracAtayabilirmi,

            [System.ComponentModel.Description("Filo Araç Atayabilir Mi")]
            FiloAracAtayabilirmi,

            [System.ComponentModel.Description("Dönem Açma Kapama Yapabilir Mi")]
            DönemAcmaKapamaYapabilirmi,

            [System.ComponentModel.Description("Dönem Açma Kapamadan Etkilenmeyecek Kullanıcılar")]
            DönemAcmaKapamadanEtkilenmeyecekKullanıcılar,

            [System.ComponentModel.Description("Barkod Oluşturmada Başlangıç Degeri")]
            BarkodOluşturmadaBaslangıcDegeri,

            [System.ComponentModel.Description("Garnedor Gemi Geçiş Üçreti KDV Hariç")]
            GarnedorGemiGecisUcretiKDVHaric,

            [System.ComponentModel.Description("Raf Durum Düzeltme Aktif Mi")]
            RafDurumDüzetme,

            [System.ComponentModel.Description("Giriş İrsaliye Giriş Birimi ")]
            GirisİrsaliyesiBirimi,

            [System.ComponentModel.Description("Satir Aciklaması Gözüksün Mü")]
            SatirAcıklamasıGozuksunMu,

            [System.ComponentModel.Description("Evrak Giris Tarihi Geri Maxmimum Tarih Girişi")]
            EvrakGirisTarihiGeriMaximumTarih,

            [System.ComponentModel.Description("Barkod Okutma Zorunlu")]
            BarkodOkutmaZorunlu,

            [System.ComponentModel.Description("Birim Değiştirme Yapılamaz")]
            BirimDeğiştirilemez,

            [System.ComponentModel.Description("Etiket  Basılamaz")]
            EtiketBasilamaz,

            [System.ComponentModel.Description("Kargo Müşteri No")]
            KargoMusteriNo,

            [System.ComponentModel.Description("Kargo Müşteri Sifre")]
            KargoMusteriSifre,

            [System.ComponentModel.Description("Siparis 'e Gelir Ekleme Hakkı Var Mı ?")]
            GelirEkleme,

            /// <summary>
            /// AktarimYapabilirmi is 20390. ToplamaKapamaYapabilirmi below is 20391, and PaletIptal
            /// is 20392.
            /// </summary>
            [System.ComponentModel.Description("Aktarım Yapabilirmi ")]
            AktarimYapabilirmi,

            [System.ComponentModel.Description("Toplama Kapama Yapabilir Mi")]
            ToplamaKapamaYapabilirmi,

            [System.ComponentModel.Description("Palet Iptal")]
            PaletIptal,

            [System.ComponentModel.Description("Yarım Toplama Kapama Yapabilir Mi")]
            YarimToplamaKapamaYapabilirmi,

            [System.ComponentModel.Description("Reel Web Adresi")]
            WebAdresi,

            [System.ComponentModel.Description("Tamamlandı Statu Değiştirebilir")]
            TamamlandıStatuDegistirebilir,

            [System.ComponentModel.Description("İptal Statu Değiştirebilir")]
            IptalStatuDegistirebilir,

            [System.ComponentModel.Description("Osr 108 Kısayol Olarak Gözükebilir")]
            Osr108KısaYolOlarakGozukebilir,

            [System.ComponentModel.Description("Ayni Cariye Ayni Gün Evrak Kesilebilirmi")]
            AyniCariyeAyniGunEvrakKesilebilirmi,

            [System.ComponentModel.Description("Tekrar Yazdirilsın mı")]
            TekrarYazdirilsinmi,

            [System.ComponentModel.Description("Tasarımda Miktar Önde Yazdirilsın mı")]
            TasarımdaMiktarOndeYazdırılsınmı,

            [System.ComponentModel.Description("Plaka")]
            Plaka,

            [System.ComponentModel.Description("Evrak Proje Visibility")]
            EvrakProjeVisibility,

            [System.ComponentModel.Description("MNG Bildirim Yapmadan Yazdir")]
            MngBildirimYapmadanYazdir,

            [System.ComponentModel.Description("Muhasebe Hesap Grubu")]
            MuhasebeHesapGrubu,

            [System.ComponentModel.Description("Sartli Kabul ")]
            SartliKabul,

            [System.ComponentModel.Description("Palet Boz Yapabilir mi?")]
            PaletBozYapabilirmi,

            [System.ComponentModel.Description("Palet Oluşturabilir mi?")]
            YeniPaletOluşturabilirmi,

            [System.ComponentModel.Description("Kaynak Lokasyon Degistirebilir?")]
            KaynakLokasyonDegistirebilir,

            [System.ComponentModel.Description("Sefer Tarihi Maximum İleri Gün Sayısı")]
            SeferTarihiMaximumIleriGunSayisi,

            [System.ComponentModel.Description("ZenvoTro Fişinde Evrakı Çıkış Giriş Evraki Olarak Düzenlensin")]
            ZenvoTroFisindeEvrakCikisGirisEvrakiOlarakDüzenlensin,

            [System.ComponentModel.Description("Ek Palet Yazdirabilirmi")]
            EkPaletYazdırabilirmi,

            [System.ComponentModel.Description("Kaynak Veri Tabanı")]
            KaynakVeriTabanı,

            [System.ComponentModel.Description("Valtavo Veri Tabanı")]
            ValtavoVeriTabanı,

            [System.ComponentModel.Description("Evraksız İşlem Yapabilirmi ?")]
            EvraksizIslemYapabilir,

            [System.ComponentModel.Description("Yetkili Olduğu Departmanlar.")]
            YetkiliOlduguDepartmanlar,

            [System.ComponentModel.Description("Yeni Siparis Oluşturabilir mi?")]
            YeniSiparisOluşturabilirmi,

            [System.ComponentModel.Description("Yeni Proje Oluşturabilir mi?")]
            YeniProjeOluşturabilirmi,

            [System.ComponentModel.Description("Blokaj Yapabilirmi?")]
            Blokaj,

            [System.ComponentModel.Description("Teslim Status Yapabilirmi")]
            TeslimStatusuYapabilir,

            [System.ComponentModel.Description("ZENTARA Dashboard Dosya Kaynak Yolu Genel")]
            ZENTARADashboardKaynakYoluGenel,

            [System.ComponentModel.Description("ZENTARA Dashboard Dosya Kaynak Yolu Detay")]
            ZENTARADashboardKaynakYoluDetay,

            [System.ComponentModel.Description("Siparis Bölme Yetkisi")]
            SiparisBolmeYetkisi,

            [System.ComponentModel.Description("Özel Barkod Oluşturmada Başlangıç Degeri")]
            OzelBarkodOluşturmadaBaslangıcDegeri,

            [System.ComponentModel.Description("StokKisaIsmiGozüksün")]
            StokKisaIsmiGozüksün,

            [System.ComponentModel.Description("Stok Kontrolü Yapılsın")]
            StokKontrolYapilsin,

            /// <summary>
            /// This is the last positional setting, 20426. The numbers after it are written out,
            /// starting with DepoNo at 20427.
            /// </summary>
            [System.ComponentModel.Description("Sepet Her Zaman Okutulsun")]
            SepetHerZamanOkutulsun,


            // Names the callers use: the same member under another spelling (with its text, so a

            // description read through either name is the same), then members only the callers

            // name, numbered after the members above.

            [System.ComponentModel.Description("Fiyat No")] Fiyatno = FiyatNo,

            /// <summary>
            /// Both names are 16, so they are aliases of each other, not of any setting above. They
            /// are the lowest values in the enum, and no setting is 0, so default(ParametreNo) has
            /// no name.
            /// </summary>
            P0016_2_04_SipMikarindanFazlaSevkYapilabilir = 16,

            P0016_4_78_FaturaBelgeselMuhasebelestir = 16,

            P0018_01_20_Fiyattanbakiyekadarstokgir = 18,

            /// <summary>
            /// P1001_TOP_TOPLAMAICINDEPO, Parametre1001, Parametre_1001 and _1001 all reuse
            /// VarsayilanDepoNo's 1001 and its text.
            /// </summary>
            [System.ComponentModel.Description("Varsayılan Depo No")] P1001_TOP_TOPLAMAICINDEPO = 1001,

            [System.ComponentModel.Description("Varsayılan Depo No")] Parametre1001 = 1001,

            [System.ComponentModel.Description("Varsayılan Depo No")] Parametre_1001 = 1001,

            [System.ComponentModel.Description("Varsayılan Depo No")] _1001 = 1001,

            [System.ComponentModel.Description("Birebir İade Depo No")] IadeninGeldigiDepoNo_1003 = 1003,

            [System.ComponentModel.Description("KGG İade Depo No")] KozmosGoturmelerDepoNo_1004 = 1004,

            /// <summary>
            /// ToplayiciSeriNo_1105 is EvrakSeri (1105), not EvrakSeriNo (10003), though both texts
            /// read "Evrak Seri No".
            /// </summary>
            [System.ComponentModel.Description("Evrak Seri No")] ToplayiciSeriNo_1105 = 1105,

            /// <summary>
            /// Faturan1301Siparisgirilsonkontrol and p1301 both reuse 1301,
            /// SiparistenFazlaEkleyebilirmi.
            /// </summary>
            [System.ComponentModel.Description("Siparişten Fazla Ekleyebilir mi")] Faturan1301Siparisgirilsonkontrol = 1301,

            [System.ComponentModel.Description("Siparişten Fazla Ekleyebilir mi")] p1301 = 1301,

            /// <summary>
            /// p1304, IadeEvrakDusumYapilsinMi_1304, Snasip1304Miktardabyukgirilemez and _1304 are
            /// four names for 1304, EksiyeDusebilirmi.
            /// </summary>
            [System.ComponentModel.Description("Eksiye Düşebilir mi")] p1304 = 1304,

            [System.ComponentModel.Description("Eksiye Düşebilir mi")] IadeEvrakDusumYapilsinMi_1304 = 1304,

            [System.ComponentModel.Description("Eksiye Düşebilir mi")] Snasip1304Miktardabyukgirilemez = 1304,

            [System.ComponentModel.Description("Eksiye Düşebilir mi")] _1304 = 1304,

            /// <summary>
            /// Ortak1311Topantkademunechf and p1311 reuse 1311, MuhasebeFisiOlustur.
            /// </summary>
            [System.ComponentModel.Description("Muhasebe Fişini Oluştur")] Ortak1311Topantkademunechf = 1311,

            [System.ComponentModel.Description("Muhasebe Fişini Oluştur")] p1311 = 1311,

            /// <summary>
            /// 3257 and the 9600 to 9603 members below are new numbers with no Description. They
            /// fall in gaps between the groups above, so no other setting uses them.
            /// </summary>
            PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir = 3257,

            Parametre9600 = 9600,

            Parameter9601 = 9601,

            Parameter9602 = 9602,

            Parameter9603 = 9603,

            /// <summary>
            /// P10003 to P10010 repeat EvrakSeriNo to EvrakDepoNoEnabled with their texts. P10007
            /// and P10008 are not declared, but 10007 and 10008 are still named by EvrakProjeKodu
            /// and EvrakProjeKoduEnabled.
            /// </summary>
            [System.ComponentModel.Description("Evrak Seri No")] P10003 = 10003,

            [System.ComponentModel.Description("Evrak Seri No Değiştirebilir")] P10004 = 10004,

            [System.ComponentModel.Description("Sorumluluk Merkezi")] P10005 = 10005,

            [System.ComponentModel.Description("Sorumluluk Merkezi Değiştirebilir")] P10006 = 10006,

            [System.ComponentModel.Description("Depo No")] P10009 = 10009,

            [System.ComponentModel.Description("Depo No Değiştirebilir")] P10010 = 10010,

            [System.ComponentModel.Description("EvrakTipi")] T10012 = 10012,

            [System.ComponentModel.Description("KarakterSayisi")] T10013 = 10013,

            [System.ComponentModel.Description("KarakterSayisi")] p10013 = 10013,

            /// <summary>
            /// r10036 and r10037 repeat the two listing settings, ListelenebilirMusteriler and
            /// ListelenebilirProjeler.
            /// </summary>
            [System.ComponentModel.Description("Listelenebilir Müşteriler")] r10036 = 10036,

            [System.ComponentModel.Description("Listelenebilir Projeler")] r10037 = 10037,

            [System.ComponentModel.Description("Silme Yetkisi Var Mı ")] P20350 = 20350,

            [System.ComponentModel.Description("Silme Yetkisi Var Mı ")] _20350_Sayili_Parametre_Silme_Yetkisi = 20350,

            [System.ComponentModel.Description("Gider Alanı Görüntüleme Hakkı Var Mı ?")] r20351 = 20351,

            [System.ComponentModel.Description("Gider Ekleme Hakkı Var Mı ?")] r20352 = 20352,

            [System.ComponentModel.Description("Yeni Kayıt Ekleyebilir Mi?")] Param20354 = 20354,

            [System.ComponentModel.Description("Yeni Kayıt Ekleyebilir Mi?")] _20354 = 20354,

            [System.ComponentModel.Description("Kayıt Düzenleyebilir Mi?")] Param20355 = 20355,

            [System.ComponentModel.Description("Kayıt Düzenleyebilir Mi?")] _20355 = 20355,

            [System.ComponentModel.Description("Kayıt Silebilir Mi?")] Param20356 = 20356,

            [System.ComponentModel.Description("Kayıt Silebilir Mi?")] _20356 = 20356,

            [System.ComponentModel.Description("Kayıt(lar)ı Listeleyebilir Mi?")] Param20357 = 20357,

            [System.ComponentModel.Description("Kayıt(lar)ı Listeleyebilir Mi?")] _20357 = 20357,

            /// <summary>
            /// This alias and the next one reuse 20391 and 20392. What ties them to
            /// ToplamaKapamaYapabilirmi and PaletIptal is the shared number, which is why they copy
            /// those members' texts.
            /// </summary>
            [System.ComponentModel.Description("Toplama Kapama Yapabilir Mi")] P20391_BolgeToplamaEtiketleriniSilmesin = 20391,

            [System.ComponentModel.Description("Palet Iptal")] P20392_PaletEtiketleriniSilsin = 20392,

            /// <summary>
            /// _20395 and _20396 reuse the two status-change settings,
            /// TamamlandıStatuDegistirebilir and IptalStatuDegistirebilir.
            /// </summary>
            [System.ComponentModel.Description("Tamamlandı Statu Değiştirebilir")] _20395 = 20395,

            [System.ComponentModel.Description("İptal Statu Değiştirebilir")] _20396 = 20396,

            [System.ComponentModel.Description("Ayni Cariye Ayni Gün Evrak Kesilebilirmi")] p20398 = 20398,

            [System.ComponentModel.Description("Yetkili Olduğu Departmanlar.")] P20415 = 20415,

            [System.ComponentModel.Description("Yetkili Olduğu Departmanlar.")] _20415 = 20415,

            /// <summary>
            /// PARAMETRE_20418 and _20418 reuse 20418, Blokaj.
            /// </summary>
            [System.ComponentModel.Description("Blokaj Yapabilirmi?")] PARAMETRE_20418 = 20418,

            [System.ComponentModel.Description("Blokaj Yapabilirmi?")] _20418 = 20418,

            [System.ComponentModel.Description("ZENTARA Dashboard Dosya Kaynak Yolu Genel")] p20420 = 20420,

            [System.ComponentModel.Description("ZENTARA Dashboard Dosya Kaynak Yolu Detay")] p20421 = 20421,

            [System.ComponentModel.Description("Siparis Bölme Yetkisi")] p_20422 = 20422,

            /// <summary>
            /// P20426 reuses SepetHerZamanOkutulsun, the last positional setting.
            /// </summary>
            [System.ComponentModel.Description("Sepet Her Zaman Okutulsun")] P20426 = 20426,

            /// <summary>
            /// From DepoNo at 20427 to yanimuhasebeyazilsinmi at 20596, each member takes the next
            /// number, with no Description. depono is the only alias in the run. These are separate
            /// settings from similarly named ones above: DepoNo is not EvrakDepoNo (10009).
            /// </summary>
            DepoNo = 20427,

            AktsSaticiBeyyanameDegistir = 20428,

            AllowDepartmentCodes = 20429,

            Antrepo = 20430,

            AntrepoDamgaVergisi = 20431,

            BelirliDepartmanKodlariPrefix = 20432,

            CikisUretimDepo = 20433,

            DEPOKODU = 20434,

            DK_PazaryeriCagrilabilirSiparisler = 20435,

            DK_PazaryeriCariKartAdi = 20436,

            DK_PazaryeriCariKartAdiniAyir = 20437,

            DK_PazaryeriCariKartAdiniPazaryerindenAl = 20438,

            DK_PazaryeriCariMailAdresinisonekciKoyma = 20439,

            DK_PazaryeriSiparisBarkoduSolsalia_Ile_Baslamiyor = 20440,

            DK_PazaryeriTrendyolSiparisOnaylansin = 20441,

            /// <summary>
            /// DefaultDepo (20442) and, further down, VarsayilanDepo (20553) are separate numbers
            /// from VarsayilanDepoNo (1001). Reading one of them does not read the others.
            /// </summary>
            DefaultDepo = 20442,

            DegisebilirYetki = 20443,

            Depo = 20444,

            DepoListesi = 20445,

            /// <summary>
            /// DepoNoEnabled is 20446, not EvrakDepoNoEnabled (10010).
            /// </summary>
            DepoNoEnabled = 20446,

            DepodaYetersizMiktarUyari = 20447,

            DepotSiparis_TeslimGunSayisi = 20448,

            Düzelt = 20449,

            EVRAKSERIDEGISTIR = 20450,

            Ekle = 20451,

            EklenebilirYetki = 20452,

            Ekran_ETIKET_BILGILERI_Palet_Etiket_Barkod_Numarasi_1 = 20453,

            EmailGonderilecekMailler = 20454,

            EslestirmeSintirma = 20455,

            /// <summary>
            /// EvrakSeriEnabled is 20456, not EvrakSeriNoEnabled (10004).
            /// </summary>
            EvrakSeriEnabled = 20456,

            EvraksizMalKabulEvrakSeri = 20457,

            F5_ParametreNo = 20458,

            /// <summary>
            /// This setting is 20459, a separate number from TaxNumber (20301), so values stored
            /// under one are not read by the other.
            /// </summary>
            FIRMA_BILGILERI_VERGI_NO = 20459,

            FP_DEPOYAFAZLASEVKEDİLEMESİN = 20460,

            FasonFaturaSeri = 20461,

            FazlaMiktariIskontrol = 20462,

            GonderilecekSeriSiniri = 20463,

            HDF130ProjeKodAlanlariniGoster = 20464,

            HDFSatinalmaMerkeziKodu = 20465,

            HDF_SantizAlimDepartmanKodlari = 20466,

            HSM006_StokKartiEkleme = 20467,

            HSM007_StokKartiDuzeltme = 20468,

            HSM008_StokKartiListeleme = 20469,

            HSM009_StokKartiSilme = 20470,

            HareketDepo = 20471,

            IrsaliyeDepo = 20472,

            IrsaliyeDepoMiktarKontrol = 20473,

            IrsaliyeSeri = 20474,

            JKSatınalmaEvrakKartindakiBelgeNumarasiniDegistir = 20475,

            JKSatınalmaEvrakKartindakiBelgeTarihiniDegistir = 20476,

            JKValtavo453ListesindeYanlisUretilenUrunIrsaliyesiSecenegiGorulsun = 20477,

            JKValtavoOSRKaliteKontrolEkranindaGorurulebilecekDepartmanlar = 20478,

            JKValtavoOSRSiparisleriKaliteKontrolGörmeYetkisi = 20479,

            KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO = 20480,

            KAYNAK_DEPOLAR_ARASI_SEVK_SERI_NO2 = 20481,

            KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO = 20482,

            KAYNAK_DEPOLAR_ARASI_SEVK_VALTAVO_DEPO2 = 20483,

            KaydimiArtsinmi = 20484,

            KayitSilmeSecenegi = 20485,

            KonsinyeDepoMiktarKontrolu = 20486,

            Listele = 20487,

            ListelenebilirYetki = 20488,

            Mikro_Tarafı_Parametreleri_DepoNo = 20489,

            ModelDuzenle = 20490,

            ModelEkle = 20491,

            ModelListeleme = 20492,

            ModelSilme = 20493,

            NAKLIYE_ALMDAN_DEPO_TRANSFERI = 20494,

            OLAP_UpdateDaily = 20495,

            OPERASYONDEPSAS = 20496,

            OtomatikEslestirme = 20497,

            PTP_DepoKoduVarsayilan = 20498,

            PaletIçiKısaltma = 20499,

            PaletlemeCikisPaletBarkoduLokasyondanDus = 20500,

            PalletTakibi = 20501,

            ParamDepo = 20502,

            ParamDepoDegistir = 20503,

            ParamEvrakSeri = 20504,

            ParamEvrakSeridenSorgula = 20505,

            /// <summary>
            /// The digits in these names are not their values. For example, Parametre003 is 20506,
            /// Parametre016 is 20507 and Parametre_3 is 20517, whereas
            /// P0016_2_04_SipMikarindanFazlaSevkYapilabilir really is 16.
            /// </summary>
            Parametre003 = 20506,

            Parametre016 = 20507,

            Parametre204 = 20508,

            ParametreAnaDepo = 20509,

            ParametreAnaSRMMerkezi = 20510,

            ParametreSRMDegistirilsinmi = 20511,

            Parametre_13 = 20512,

            Parametre_14 = 20513,

            Parametre_15 = 20514,

            Parametre_16 = 20515,

            Parametre_17 = 20516,

            Parametre_3 = 20517,

            Parametre_4 = 20518,

            Parametre_5 = 20519,

            Parametre_6 = 20520,

            Parametre_7 = 20521,

            PoNoSeriNoYazdirmaHareketleri = 20522,

            ProjeNoEnabled = 20523,

            RT_DepoKodu = 20524,

            RaporDefaultDepo = 20525,

            Reel_KısayollarEkranı_YOŞ_yı_aktifleştir_pasifleştir = 20526,

            Reel_Web_siziT_ekran_acilsin_mi = 20527,

            SELNETECCariMuhasebeKoruAlanKodlari = 20528,

            SELNETECCariOneki = 20529,

            SELNETECFaturaOneki = 20530,

            SIPARISTOPLAMA_CIKIS_DEPO = 20531,

            SIPARISTOPLAMA_IRSALIYE_SERI = 20532,

            SIPSTOKILKDEPO = 20533,

            SIPSTOKILKDEPOOTOERISM = 20534,

            STOKHAREKETSERIDEGERI = 20535,

            Satisirsaliyesi = 20536,

            Sayim_Miktarı_Karakter_Sayısı = 20537,

            SevkiyatDepo = 20538,

            Sil = 20539,

            SilinebilirYetki = 20540,

            SiparisMiktarKontrol = 20541,

            SiparisMiktarKontrolu = 20542,

            /// <summary>
            /// SorumlulukMerkezi is 20543, not EvrakSrmMerkezi (10005) or SorumlulukMerkeziKodu
            /// (1203).
            /// </summary>
            SorumlulukMerkezi = 20543,

            SrmKodu = 20544,

            SrmKoduEnabled = 20545,

            SuresizKullanim = 20546,

            TAHSILATMAKBUZUMUHASEBELES = 20547,

            TRENDYOLPAZAYERIENTEGRASYONU = 20548,

            TedarikcisizGirisIrsaliyeNoSeri = 20549,

            TedarikcisizGirisIrsaliyesi = 20550,

            UslanmıggelenParametre = 20551,

            Valtavo_ERP_stok_listesindeki_proje_kodlarini_goruntule = 20552,

            VarsayilanDepo = 20553,

            Varsayilan_Evrak_Seri = 20554,

            Varsayilan_Sayim_Depo_No = 20555,

            Varsayılan_Sorumluluk_Merkezi = 20556,

            WMSDepoKodu = 20557,

            WMS_Paletdetayda_Paletbarkodu_yerine_Barkod_Kabuledilsinmi = 20558,

            /// <summary>
            /// The digits in the Y_2033xx names are not their values: Y_203301_EArsivMikroIdVKN is
            /// 20559, and the three names after it are 20560 to 20562.
            /// </summary>
            Y_203301_EArsivMikroIdVKN = 20559,

            Y_203302_EArsivMikroIdSubeKodu = 20560,

            Y_203303_EArsivMikroIdSifre = 20561,

            Y_203304_EArsivMikroIdUygulamaKodu = 20562,

            Yerelden_Evrak_No = 20563,

            YuklemeSeri = 20564,

            _153_OtomatikBarkodNo = 20565,

            depoArasiMalKabul = 20566,

            /// <summary>
            /// depono is the only alias in this run. It reuses DepoNo (20427) without taking a
            /// number, so editleme continues at 20567.
            /// </summary>
            depono = DepoNo,

            editleme = 20567,

            ekle_belge_dizayn = 20568,

            ekle_belge_sil = 20569,

            ekleme = 20570,

            formula_depotransfer_giriskabuldepono = 20571,

            i_DirektGonder = 20572,

            i_EFaturaIptalOlustur = 20573,

            i_EFaturaUrl = 20574,

            i_EarsivFaturaOlustur = 20575,

            i_EfaturaOlustur = 20576,

            i_EihracatOlustur = 20577,

            i_EvrakDosyaYolu = 20578,

            i_EvrakEvrakAciklamalriYaz = 20579,

            i_KaynakXmlUrl = 20580,

            i_MikroihracatEvraklarindaEvrakSeriFarklı = 20581,

            ithalatkarayuklemeevragi = 20582,

            listeleme = 20583,

            miktarkonmamali = 20584,

            nakliyedepotanimi_satinimadirsongelsin = 20585,

            ozelparametre = 20586,

            paramadd = 20587,

            paramdelete = 20588,

            paramedit = 20589,

            parametrekodu = 20590,

            paramlist = 20591,

            silme = 20592,

            siparisevrakseriparametre = 20593,

            sipmiktarfazlagirilemez = 20594,

            ss_sorumlulukMerkezi = 20595,

            yanimuhasebeyazilsinmi = 20596,

            // The document settings under the names the order screens read them by.
            [System.ComponentModel.Description("Evrak Seri No")]
            SerisiniGetir = EvrakSeriNo,
            /// <summary>
            /// These names map the order screens' reads onto the document settings: SerisiniGetir
            /// is 10003, SeriKullanilsin 10004, SorumlulukMerkeziKodunuGetir 10005,
            /// SorumlulukMerkeziSecilebilsin 10006, ProjeKodunuGetir 10007, ProjeSecilebilsin
            /// 10008, DepoKodunuGetir 10009 and DepoSecilebilsin 10010.
            /// </summary>
            [System.ComponentModel.Description("Evrak Seri No Değiştirebilir")]
            SeriKullanilsin = EvrakSeriNoEnabled,
            [System.ComponentModel.Description("Sorumluluk Merkezi")]
            SorumlulukMerkeziKodunuGetir = EvrakSrmMerkezi,
            [System.ComponentModel.Description("Sorumluluk Merkezi Değiştirebilir")]
            SorumlulukMerkeziSecilebilsin = EvrakSrmMerkeziEnabled,
            [System.ComponentModel.Description("Proje Kodu")]
            ProjeKodunuGetir = EvrakProjeKodu,
            [System.ComponentModel.Description("Proje Kodu Değiştirebilir")]
            ProjeSecilebilsin = EvrakProjeKoduEnabled,
            [System.ComponentModel.Description("Depo No")]
            DepoKodunuGetir = EvrakDepoNo,
            [System.ComponentModel.Description("Depo No Değiştirebilir")]
            DepoSecilebilsin = EvrakDepoNoEnabled,
            /// <summary>
            /// IthalatYukleme_Seri points at EvrakSeri (1105), not EvrakSeriNo (10003), though the
            /// text is the same.
            /// </summary>
            [System.ComponentModel.Description("Evrak Seri No")]
            IthalatYukleme_Seri = EvrakSeri,
        }

        /// <summary>
        /// String to Boolean take 0 to 4 by position. Every alias maps onto these five; for
        /// example, Date and date both give DateTime (3), since there is no separate date-only
        /// kind.
        /// </summary>
        public enum Paramtypes
        {
            String,
            Integer,
            Decimal,
            DateTime,
            Boolean,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            BOOLEAN = Boolean,
            DATETIME = DateTime,
            DECIMAL = Decimal,
            STRING = String,
            Date = DateTime,
            date = DateTime,
            /// <summary>
            /// Bit, Bool and booleans, with BOOLEAN above, all resolve to Boolean (4). INT, Int and
            /// integers resolve to Integer (1).
            /// </summary>
            Bit = Boolean,
            Bool = Boolean,
            booleans = Boolean,
            INT = Integer,
            Int = Integer,
            integers = Integer,
            decimals = Decimal,
            strings = String,
        }

        /// <summary>
        /// The 21 entries take 0 to 20 by position. Tanımsız is 0, so an unset value reads as
        /// Tanımsız. New entries appended after Ikas keep the existing numbers, while an insertion
        /// in the middle shifts every later entry.
        /// </summary>
        public enum Pazaryerleri
        {
            Tanımsız,
            Trendyol,
            N11,
            Hepsiburada,
            Ciceksepeti,
            Dekorazon,
            Amazon,
            Morhipo,
            EPTTAVM,
            V1Y1,
            Gittigidiyor,
            Tsoft,
            hepsiexpress,
            Pazarama,
            IdeaSoft,
            Beymen,
            Koctaş,
            Ticimax,
            Shopify,
            JalretoGlobal,
            Ikas
        }

        /// <summary>
        /// Sec to SabitForm are 0 to 2. The two lower-case aliases reuse those, and the new values
        /// run from 3 to 27 without Descriptions.
        /// </summary>
        public enum PrintFormSec
        {
            [System.ComponentModel.Description("Seç")]
            Sec,
            [System.ComponentModel.Description("Varsa Sabit Yoksa Seç")]
            VarsaSabitYoksaSec,
            [System.ComponentModel.Description("Sabit Form")]
            SabitForm,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Sabit Form")] sabit_form = SabitForm,
            [System.ComponentModel.Description("Seç")] sec = Sec,
            AdapterdenGetir = 3,
            BirForm = 4,
            ByName = 5,
            DIREKTYAZDIR = 6,
            Direk = 7,
            Form = 8,
            Kayıt_Tasarımını_Bul = 9,
            KodlardanGonder = 10,
            ONIZLEME = 11,
            /// <summary>
            /// Print here is 12, while PrintType.Print is 0. The same name in the two enums stands
            /// for different numbers.
            /// </summary>
            Print = 12,
            PrintProfilinden = 13,
            ReportsIcindenSec = 14,
            RepxKullan = 15,
            STANDART = 16,
            SiparisFormu = 17,
            Sonkullanılan = 18,
            TASARLA = 19,
            TUM_TASARIMLAR = 20,
            Tekli = 21,
            UsingVariables = 22,
            VarsayilanYazici = 23,
            id_programdan = 24,
            repofile = 25,
            sifirdanmenusuztum = 26,
            tasarim = 27,
        }

        /// <summary>
        /// Print is 0 and Preview 1. print, PREVIEW, printpreview and PR_Preview reuse them, and
        /// the new values run from Direct at 2 to pdf at 15. yazici reuses Yazici (12).
        /// </summary>
        public enum PrintType
        {
            Print,
            Preview,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            print = Print,
            PREVIEW = Preview,
            printpreview = Preview,
            PR_Preview = Preview,
            Direct = 2,
            Designer = 3,
            /// <summary>
            /// Direkt is 4, a separate value from Direct (2), though the names differ by one
            /// letter.
            /// </summary>
            Direkt = 4,
            Export = 5,
            NewTab = 6,
            OnizlemePdf = 7,
            ReelRapor = 8,
            ReelRunTime = 9,
            TASARIMLI = 10,
            YazdirAyarlari = 11,
            Yazici = 12,
            eposta = 13,
            grid = 14,
            /// <summary>
            /// pdf here is 15. In exportoptions, pdf resolves to PDF, which is 4.
            /// </summary>
            pdf = 15,
            yazici = Yazici,
        }

        /// <summary>
        /// Sec, Sabit and Varsayilan are 0 to 2, and sabit reuses 1. The new values run from 3 to
        /// 11 without Descriptions.
        /// </summary>
        public enum PrinterSecimi
        {
            [System.ComponentModel.Description("Seç")]
            Sec,
            [System.ComponentModel.Description("Sabit")]
            Sabit,
            [System.ComponentModel.Description("Varsayilan")]
            Varsayilan,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Sabit")] sabit = Sabit,
            Devexpress = 3,
            Istekli = 4,
            ProfildekiPrinterKullan = 5,
            Sor = 6,
            TARAYICI = 7,
            Tanimli = 8,
            UrunuVarsayilan = 9,
            Yonlendirilmis = 10,
            win_default = 11,
        }

        /// <summary>
        /// The member at 0 carries a Description, but those at 1 and 2 do not, so reading their
        /// text finds no attribute. The lower-case alias reuses 1.
        /// </summary>
        public enum SMSFirmalari
        {
            [System.ComponentModel.Description("MesajPaneli.com")]
            MesajPaneli,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            NetGsm = 1,
            Netgsm = NetGsm,
            Videotron = 2,
        }

        /// <summary>
        /// The only member is 0, which is also the default.
        /// </summary>
        public enum SQLObjects
        {
            [System.ComponentModel.Description("Stored Procedures")]
            Procedure
        }

        /// <summary>
        /// YOK to PARTILOTBAG take 0 to 5 by position. The new values are 7, 10, 11 and 13 to 17,
        /// so 6, 8, 9 and 12 have no member. Standart, DETAY_TAKIP_YOK, Yok and DetaySizTakip all
        /// give 0.
        /// </summary>
        public enum STOK_DETAY_TAKIP
        {
            YOK,
            PARTI,
            PARTILOT,
            SERINO,
            BAG,
            PARTILOTBAG,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            SERI_NO = SERINO,
            Standart = YOK,
            PartiKodlu = PARTI,
            Lotlu = PARTILOT,
            SeriNoluDetayli = SERINO,
            DETAY_TAKIP_YOK = YOK,
            /// <summary>
            /// LOT_NO is 7. LOT_TAKIBI and Lotlu resolve to PARTILOT (2), so the lot names fall on
            /// two different numbers.
            /// </summary>
            LOT_NO = 7,
            LOT_TAKIBI = PARTILOT,
            PARTI_TAKIBI = PARTI,
            RAF_COK_RAF_VE_SSCC = 10,
            RAF_VE_LOT_NO = 11,
            SERI_TAKIBI = SERINO,
            SKT_VE_LOT_NO = 13,
            SKT_YADA_LOT_NO = 14,
            HareketliLotlu = 15,
            RafDetayli_TeminTarihli = 16,
            Yok = YOK,
            DetaySizTakip = YOK,
            SeriNumarali = SERINO,
            /// <summary>
            /// LotTakipli, PartiTakipli and SeriTakipli point at other aliases, which resolve to 2,
            /// 1 and 3.
            /// </summary>
            LotTakipli = LOT_TAKIBI,
            PartiTakipli = PARTI_TAKIBI,
            SeriTakipli = SERI_TAKIBI,
            SeriLot_Numarali = 17,
        }

        /// <summary>
        /// sto_toptan_vergi is 0 and sto_perakende_vergi is 1.
        /// </summary>
        public enum STOK_VERGI_TIPI
        {
            sto_toptan_vergi,
            sto_perakende_vergi
        }

        /// <summary>
        /// SarfFisi is 5 and FireFisi is 4, so Enum.GetValues, which sorts by value, returns
        /// FireFisi first. Nothing is 0, so default(Sarf_Tur) has no name.
        /// </summary>
        public enum Sarf_Tur
        {
            [System.ComponentModel.Description("Sarf Fişi")]
            SarfFisi = 5,
            [System.ComponentModel.Description("Fire Fişi")]
            FireFisi = 4,
        }

        /// <summary>
        /// Sepet is set to 1 and StokBegeni follows at 2, with Liste added at 3. 0, the default,
        /// has no member.
        /// </summary>
        public enum SepetTiplari
        {
            Sepet = 1,
            StokBegeni,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            Liste = 3,
        }

        public enum SinavPuanDegerlendirmeTipleri
        {
            [System.ComponentModel.Description("Katsayi")]
            Katsayi,
            [System.ComponentModel.Description("Yüzdesel")]
            Yuzdesel
        }

        public enum Sipariş_Tipi
        {
            [System.ComponentModel.Description("Talep")]
            Talep,
            [System.ComponentModel.Description("Temin")]
            Temin
        }

        /// <summary>
        /// Each text begins with its member's own number. For example, Fire is 4 and reads
        /// "4-Fire", and Hal is 13 and reads "13-Hal". Inserting a member would shift the numbers
        /// but not the texts.
        /// </summary>
        public enum Sth_Cins
        {
            [System.ComponentModel.Description("0-Toptan")]
            Toptan,
            [System.ComponentModel.Description("1-Perakende")]
            Perakende,
            [System.ComponentModel.Description("2-Dış Ticaret")]
            DışTicaret,
            [System.ComponentModel.Description("3-Stok Virman")]
            StokVirman,
            [System.ComponentModel.Description("4-Fire")]
            Fire,
            [System.ComponentModel.Description("5-Sarf")]
            Sarf,
            [System.ComponentModel.Description("6-Transfer")]
            Transfer,
            [System.ComponentModel.Description("7-Üretim")]
            Üretim,
            [System.ComponentModel.Description("8-Fason")]
            Fason,
            [System.ComponentModel.Description("9-Değer Farkı")]
            DeğerFarkı,
            [System.ComponentModel.Description("10-Sayım")]
            Sayım,
            [System.ComponentModel.Description("11-Stok Açılış")]
            StokAçılış,
            [System.ComponentModel.Description("12-İthalat İhracat")]
            İthalatİhracat,
            [System.ComponentModel.Description("13-Hal")]
            Hal,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("0-Toptan")] Normal = Toptan,
            /// <summary>
            /// Normal, Normal_Yurticiyurtdisisatis, SatisIrsaliyesi and normal, through Normal, all
            /// resolve to Toptan (0) and read "0-Toptan".
            /// </summary>
            [System.ComponentModel.Description("0-Toptan")] Normal_Yurticiyurtdisisatis = Toptan,
            [System.ComponentModel.Description("0-Toptan")] SatisIrsaliyesi = Toptan,
            [System.ComponentModel.Description("0-Toptan")] normal = Normal,
        }

        /// <summary>
        /// The 18 kinds take 0 to 17 by position, from DepoÇıkışFişi to DepolarArasıNakliyeFişi.
        /// For example, Girişİrsaliyesi is 13.
        /// </summary>
        public enum Sth_Evraktip
        {
            [System.ComponentModel.Description("Depo Çıkış Fişi")]
            DepoÇıkışFişi,
            [System.ComponentModel.Description("Çıkış İrsaliyesi")]
            Çıkışİrsaliyesi,
            [System.ComponentModel.Description("Depolar Arası Sevk Fişi")]
            DepoTransferFişi,
            [System.ComponentModel.Description("Giriş Faturası")]
            GirişFaturası,
            [System.ComponentModel.Description("Çıkış Faturası")]
            ÇıkışFaturası,
            [System.ComponentModel.Description("İthalat Masrafları Dağıtım Dekontu")]
            StoklaraİthalatMasrafYansıtmaDekontu,
            [System.ComponentModel.Description("Stok Virman Fişi")]
            StokVirmanFişi,
            [System.ComponentModel.Description("Üretim Hareketleri Fişi")]
            ÜretimFişi,
            [System.ComponentModel.Description("İlave Enflasyon Maliyet Fişi")]
            İlaveEnflasyonMaliyetFişi,
            [System.ComponentModel.Description("Stoklara İlave Maliyet Yedirme Fişi")]
            StoklaraİlaveMaliyetYedirmeFişi,
            [System.ComponentModel.Description("Antrepolardan Mal Millileştirme Fişi")]
            AntrepolardanMalMillileştirmeFişi,
            [System.ComponentModel.Description("Antrepolar Arası Sevk Fişi")]
            AntrepolarArasıTransferFişi,
            [System.ComponentModel.Description("Depo Giriş Fişi")]
            DepoGirişFişi,
            [System.ComponentModel.Description("Giriş İrsaliyesi")]
            Girişİrsaliyesi,
            [System.ComponentModel.Description("Fason Giriş Çıkış Fişi")]
            FasonGirişÇıkışFişi,
            [System.ComponentModel.Description("Depolar Arası Satış Fişi")]
            DepolarArasıSatışFişi,
            [System.ComponentModel.Description("Stok Gider Pusulası Fişi")]
            StokGiderPusulasıFişi,
            [System.ComponentModel.Description("Depolar Arası Nakliye Fişi")]
            DepolarArasıNakliyeFişi
        }

        public enum Stok_Cinsleri
        {
            [System.ComponentModel.Description("Stok Kategori")]
            StokKategori
        }

        /// <summary>
        /// The five user kinds take 0 to 4. Each lower-case alias below repeats one of them with
        /// the same text, for example gorevsahibi is Sahibi (1).
        /// </summary>
        public enum SurecGorevUsertype
        {
            [System.ComponentModel.Description("Sabit Kullanıcı")]
            SabitKullanıcı,
            [System.ComponentModel.Description("Sahibi")]
            Sahibi,
            [System.ComponentModel.Description("Önceki Surecte Secilen Depo Kullanıcısı")]
            OncekiSurecteSecilenDepoKullanicisi,
            [System.ComponentModel.Description("Kendisi")]
            Kendisi,
            [System.ComponentModel.Description("Onaylayan")]
            Onaylayan,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Sabit Kullanıcı")] belirlikullancici = SabitKullanıcı,
            [System.ComponentModel.Description("Kendisi")] gorev_hareket_userid = Kendisi,
            [System.ComponentModel.Description("Önceki Surecte Secilen Depo Kullanıcısı")] gorevdekidepomuduru = OncekiSurecteSecilenDepoKullanicisi,
            [System.ComponentModel.Description("Sahibi")] gorevsahibi = Sahibi,
            [System.ComponentModel.Description("Onaylayan")] konsinyereceksianla = Onaylayan,
        }

        /// <summary>
        /// Nakit to Havale take 0 to 6. CariHesaptan to SenetKarsiligi are new values, 7 to 10,
        /// with no Description.
        /// </summary>
        public enum TahsilatTipleri
        {
            [System.ComponentModel.Description("Nakit")]
            Nakit,
            [System.ComponentModel.Description("Kredi Kartı")]
            KrediKarti,
            [System.ComponentModel.Description("Çek")]
            Cek,
            [System.ComponentModel.Description("KMH")]
            KMH,
            [System.ComponentModel.Description("Ödeme Sözü")]
            OdemeSozu,
            [System.ComponentModel.Description("Teşvik")]
            Tesvik,
            [System.ComponentModel.Description("Banka EFT/Havale")]
            Havale,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            CariHesaptan = 7,
            PesinVadeli = 8,
            Posluk = 9,
            SenetKarsiligi = 10,
        }

        /// <summary>
        /// Tevkifat23 is set to 1, so 0, the default, has no member, and the ten kinds run from 1
        /// to 10. The alias block mixes reused values with new ones from 11 to 27.
        /// </summary>
        public enum TevkifatTurleri
        {
            Tevkifat23 = 1,
            Tevkifat910,
            Tevkifat12,
            Tevkifat13,
            Tevkifat16,
            Tevkifat45,
            Tevkifat11TAM,
            Tevkifat210,
            Tevkifat510,
            Tevkifat710,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            BagVeYabanciArastirmaYurtdisi60 = 11,
            Bagimsiz10Kisi20Yuzde = 12,
            GELIR = 13,
            GerciklestirilemeyenYapim = 14,
            /// <summary>
            /// KDV2_10 is Tevkifat210 (8), KDV5_10 is 9 and KDV7_10 is 10. KDV9_10 is Tevkifat910,
            /// the second member, so 2. KDV4_10 is a new value, 16.
            /// </summary>
            KDV2_10 = Tevkifat210,
            KDV4_10 = 16,
            KDV5_10 = Tevkifat510,
            KDV7_10 = Tevkifat710,
            KDV9_10 = Tevkifat910,
            KISMI50505 = 20,
            KISMIYE = 21,
            KURUMLAR = 22,
            ODKUR = 23,
            /// <summary>
            /// TamTevkifatSatici and VERGININ_HEPSI both resolve to Tevkifat11TAM (7).
            /// </summary>
            TamTevkifatSatici = Tevkifat11TAM,
            VERGININ_HEPSI = Tevkifat11TAM,
            YuzdeElliHizmetlerinde9 = 26,
            YuzdeKirkSaticiUzerinde91 = 27,
            /// <summary>
            /// These three aliases resolve to Tevkifat45 (6), Tevkifat710 (10) and Tevkifat210 (8).
            /// </summary>
            YuzdeSeksenTevkifatKodu = Tevkifat45,
            YuzdeYetmisTevkifatKodu = Tevkifat710,
            YuzdeYirmiHizmetlerinde8 = Tevkifat210,
        }

        public enum UrunDurumu
        {
            [System.ComponentModel.Description("Sağlam")]
            Sağlam,
            [System.ComponentModel.Description("Hurda")]
            Hurda
        }

        /// <summary>
        /// From otuz on, each text is 30 times the member's value. For example, otuz (1) reads
        /// "30", doksan (3) reads "90" and ucyuzotuz (11) reads "330". pesin (0) reads "Peşin".
        /// </summary>
        public enum Vadeler
        {
            [System.ComponentModel.Description("Peşin")]
            pesin,
            [System.ComponentModel.Description("30")]
            otuz,
            [System.ComponentModel.Description("60")]
            atmis,
            [System.ComponentModel.Description("90")]
            doksan,
            [System.ComponentModel.Description("120")]
            yuzyirmi,
            [System.ComponentModel.Description("150")]
            yuzelli,
            [System.ComponentModel.Description("180")]
            yuzseksen,
            [System.ComponentModel.Description("210")]
            ikiyuz,
            [System.ComponentModel.Description("240")]
            ikiyuzkırk,
            [System.ComponentModel.Description("270")]
            ikiyuzyetmis,
            [System.ComponentModel.Description("300")]
            ucyuz,
            [System.ComponentModel.Description("330")]
            ucyuzotuz
        }

        /// <summary>
        /// BORC is 0 and ALACAK 1. Borc reuses 0 with the same text, so both names read "Borç".
        /// </summary>
        public enum chatip
        {
            [System.ComponentModel.Description("Borç")]
            BORC,
            [System.ComponentModel.Description("Alacak")]
            ALACAK,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("Borç")] Borc = BORC,
        }

        /// <summary>
        /// YOK to TEXT take 0 to 5. The lower-case and alternate spellings reuse them, and Yazdirma
        /// to printer are new values, 6 to 11.
        /// </summary>
        public enum exportoptions
        {
            YOK,
            XLS,
            XLSX,
            HTML,
            PDF,
            TEXT,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            pdf = PDF,
            Pdf = PDF,
            xlsx = XLSX,
            Xlsx = XLSX,
            html = HTML,
            xls = XLS,
            /// <summary>
            /// None, none, Hicbiri, hicbiri, Null and nodirectexport all give 0, so an unset
            /// exportoptions field already means YOK under any of them.
            /// </summary>
            None = YOK,
            none = YOK,
            Hicbiri = YOK,
            hicbiri = YOK,
            Null = YOK,
            nodirectexport = YOK,
            EXCELXLS = XLS,
            /// <summary>
            /// excel (7) is a separate value from XLS (1) and XLSX (2). EXCELXLS, unlike excel,
            /// reuses XLS.
            /// </summary>
            Yazdirma = 6,
            excel = 7,
            excelOption = 8,
            notpdf = 9,
            pdfOption = 10,
            printer = 11,
        }

        /// <summary>
        /// The numbers are positions, not rates. kdvyok is 0, kdv0 1, kdv1 2, kdv8 3, kdv18 4 and
        /// kdv26 5, so (int)kdvoranlari.kdv18 is 4, not 18.
        /// </summary>
        public enum kdvoranlari
        {
            [System.ComponentModel.Description("YOK")]
            kdvyok,
            [System.ComponentModel.Description("K.D.V (%) 0")]
            kdv0,
            [System.ComponentModel.Description("K.D.V (%) 1")]
            kdv1,
            [System.ComponentModel.Description("K.D.V (%) 8")]
            kdv8,
            [System.ComponentModel.Description("K.D.V (%) 18")]
            kdv18,
            [System.ComponentModel.Description("K.D.V (%) 26")]
            kdv26,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            [System.ComponentModel.Description("K.D.V (%) 0")] K0 = kdv0,
            /// <summary>
            /// K0 is kdv0, which is 1, while Y0 is kdvyok, which is 0. So K0 does not mean the
            /// value 0.
            /// </summary>
            [System.ComponentModel.Description("K.D.V (%) 1")] K1 = kdv1,
            [System.ComponentModel.Description("K.D.V (%) 18")] K18 = kdv18,
            [System.ComponentModel.Description("K.D.V (%) 26")] K26 = kdv26,
            [System.ComponentModel.Description("K.D.V (%) 8")] K8 = kdv8,
            [System.ComponentModel.Description("YOK")] Y0 = kdvyok,
        }

        /// <summary>
        /// Only three numbers exist: kod (0), recNo (1) and All (5). Every other name resolves to 0
        /// or 1, so a switch can hold at most one case label for each of those numbers.
        /// </summary>
        public enum okumaTipi
        {
            kod,
            recNo,

            // Names the callers use: the same member under another spelling (with its text, so a
            // description read through either name is the same), then members only the callers
            // name, numbered after the members above.
            // ReadData reads by the table's code (Kodla) or by its key (Guvenli, the "*" column); each
            // caller's kind takes the number of the read it asks for.
            bykod = kod,
            // The stock module reads a stock by its code with this kind.
            primarygeneric = kod,
            KOD = kod,
            KODAGORE = kod,
            KODIDILE = kod,
            KODILEOKU = kod,
            Kod = kod,
            Kodla = kod,
            RECNO = recNo,
            code = kod,
            Guid = recNo,
            Normal = kod,
            normal = Normal,
            // A stock read by its stock code is a read by code (ReadData's STOKLAR case, sto_kod).
            StokKodundan = kod,
            /// <summary>
            /// All is the only new value, 5, so 2 to 4 have no member.
            /// </summary>
            All = 5,
            Barkod = kod,
            BarkodDahilDegil = kod,
            ByStokKodu = kod,
            CARIKODU = kod,
            Cari = kod,
            DEPONours = kod,
            Data = kod,
            Dep_No = kod,
            DepoNo = kod,
            Depono = DepoNo,
            EnAzKolon = kod,
            GORSELISMIYLE = kod,
            GUID = Guid,
            /// <summary>
            /// GUNCELLE refers to Guvenli, which is declared further down. C# allows this as long
            /// as no chain of aliases loops back on itself, and it resolves to recNo (1).
            /// </summary>
            GUNCELLE = Guvenli,
            Guidiledata = recNo,
            Guvenli = recNo,
            HescikKod = kod,
            Id = kod,
            Ilk = kod,
            KARTID = kod,
            Kart_Kodu = kod,
            MASRAF_KODU = kod,
            NONE = kod,
            No = kod,
            // A read by the table's code, WITH(NOLOCK) as Kodla reads (the depot and import file reads).
            NoLock = kod,
            Nolock = NoLock,
            OKU = kod,
            Okuma = kod,
            OnlyCari = kod,
            Primary_Id = recNo,
            ReadDataWithParam = recNo,
            Satirli = kod,
            Serbest = kod,
            Sip_Guid = recNo,
            Sto_Kod = kod,
            Stokkodu = kod,
            StringKodluVeri = kod,
            TUMU = kod,
            Tekil = kod,
            /// <summary>
            /// TumKolonlar is recNo (1), while TUMU, hepsi and full are kod (0). Names that look
            /// alike can stand for different reads.
            /// </summary>
            TumKolonlar = recNo,
            WITHNOLOCK = kod,
            WithLock = kod,
            cari_kodu = CARIKODU,
            ctValtavo = kod,
            databaseden = kod,
            depono = DepoNo,
            direkt = kod,
            full = kod,
            // A read by the code (the outside order loading's stock read).
            getir = kod,
            // A read by code whose failure the caller reports in its own words (mdl_76's stock, project,
            // depot and cost-centre reads).
            habersiz = kod,
            hepsi = kod,
            indexli = recNo,
            indexsiz = kod,
            key = kod,
            mustereferansli = kod,
            normalAcik = kod,
            olanlar = kod,
            projekodu = kod,
            read = kod,
            sistem = kod,
            stokKodundan = StokKodundan,
            stok_kodu = Stokkodu,
            stokkodu = Stokkodu,
        }

        /// <summary>
        /// Every table id is written out, and most follow one after another. Where the run jumps,
        /// the skipped numbers have no member, for example 88, 250 to 255 and 304 to 306.
        /// </summary>
        public enum tabloFileId
        {
            MUHASEBE_HESAP_PLANI = 1,
            MUHASEBE_FISLERI = 2,
            SORUMLULUK_MERKEZLERI = 3,
            MUHASEBE_HESAP_BUTCESI = 4,
            STOK_MUHASEBE_GRUPLARI = 5,
            STOK_URETICILERI = 6,
            STOK_REYONLARI = 7,
            STOK_SEKTORLERI = 8,
            CARI_HESAP_GRUPLARI = 9,
            STOK_DEPO_DETAYLARI = 10,
            STOK_ANA_GRUPLARI = 11,
            STOK_ALT_GRUPLARI = 12,
            STOKLAR = 13,
            STOK_CARI_ISKONTO_TANIMLARI = 14,
            BARKOD_TANIMLARI = 15,
            STOK_HAREKETLERI = 16,
            STOK_FIYAT_DEGISIKLIKLERI = 17,
            URUN_RECETELERI = 18,
            STOK_MARKALARI = 19,
            STOK_AMBALAJLARI = 20,
            SIPARISLER = 21,
            PROFORMA_SIPARISLER = 22,
            ATIK_MUHASEBE_GRUPLARI = 23,
            NAKIT_AKIS_TABLOSU = 24,
            DOKUMA_DESEN_TANIMLARI = 25,
            COZGU_ATKI_TANIMLARI = 26,
            OPERASYON_RECETELERI = 27,
            SAYIM_SONUCLARI = 28,
            STOK_KOD_ALTERNATIFLERI = 29,
            TEMEL_URUN_RECETELERI = 30,
            CARI_HESAPLAR = 31,
            CARI_HESAP_ADRESLERI = 32,
            CARI_HESAP_YETKILILERI = 33,
            ISTASYON_ADALARI = 34,
            ISTASYON_SAYAC_HAREKETLERI = 35,
            STOK_KALITE_KONTROL_TANIMLARI = 36,
            URETIM_KOMBINE_HAMMADDE_HAREKETLERI = 37,
            URETIM_KOMBINE_URUN_HAREKETLERI = 38,
            CARI_HESAP_BOLGELERI = 39,
            KISA_MESAJ_SABLONLARI = 40,
            URETIM_HATALARI = 41,
            PERSONEL_PRIM_DAGITIM_TANIMLARI = 42,
            STOK_PRIM_TANIMLARI = 43,
            SATINALMA_SARTLARI = 44,
            SATIS_SARTLARI = 45,
            KONSINYE_HAREKETLERI = 46,
            ISTASYON_SAYACLARI = 47,
            PERSONEL_EGITMENLERI = 48,
            FAYDALI_OMUR_KODLARI = 49,
            CARI_HESAP_TASIT_PLAKALARI = 50,
            CARI_HESAP_HAREKETLERI = 51,
            BANKALAR = 52,
            KASALAR = 53,
            ODEME_EMIRLERI = 54,
            BUTCELENEN_NAKIT_AKIS = 55,
            DEMIRBASLAR = 56,
            SIPARIS_ESLEME = 57,
            ISEMRI_STOK_TUKETIMLERI = 58,
            URETIM_MALZEME_PLANLAMA = 59,
            ISEMIRLERI = 60,
            HIZMET_HESAPLARI = 61,
            MASRAF_HESAPLARI = 62,
            URUNLER = 63,
            MAKINALAR = 64,
            PERSONEL_NEMA_ORANLARI = 65,
            EVRAK_ACIKLAMALARI = 66,
            DEPARTMANLAR = 67,
            TASARRUF_TESVIK_OZETLERI = 68,
            PERSONEL_TAHAKKUKLARI = 69,
            PERSONEL_TAHAKKUK_OZETLERI = 70,
            PERSONELLER = 71,
            ODEME_PLANLARI = 72,
            CARI_HAREKET_ODEME_VADELERI = 73,
            CARI_HAREKET_BORC_ALACAK_ESLEME = 74,
            DEMIRBAS_MALIYIL_TANIMLARI = 75,
            ISTASYON_VARDIYA_CALISANLARI = 76,
            ISTASYON_VARDIYA_SATISLARI = 77,
            PERSONEL_GOREV_TANIMLARI = 78,
            PERSONEL_MUHASEBE_GRUPLARI = 79,
            ODEME_LISTESI = 80,
            ISTASYON_VARDIYA_TAHSILATLARI = 81,
            ISKUR_TANIMLARI = 82,
            ZIMMET_YERLERI = 83,
            DEMIRBAS_GRUPLARI = 84,
            STOK_SARF_RECETELERI = 85,
            DEPOLAR_ARASI_SIPARISLER = 86,
            MULTIKOD_TANIMLARI = 87,
            /// <summary>
            /// ODEME_EMRI_ACILISLARI is 89, one past the unused 88.
            /// </summary>
            ODEME_EMRI_ACILISLARI = 89,
            RAKIP_STOKLAR = 90,
            RAKIP_STOK_DEPO_DETAYLARI = 91,
            PERSONEL_SSK_TANIMLARI = 92,
            ZIYARET_HAREKETLERI = 93,
            STOK_SERINO_TANIMLARI = 94,
            SON_KULLANICILAR = 95,
            CIHAZ_SORUNLARI = 96,
            BAKIM_HAREKETLERI = 97,
            CIHAZ_HAREKETLERI = 98,
            TESLIM_TURLERI = 99,
            VERILEN_TEKLIFLER = 100,
            STOK_BEDEN_TANIMLARI = 101,
            ISLETME_HESAP_PLANI = 102,
            ISLETME_HAREKETLERI = 103,
            CARI_PERSONEL_TANIMLARI = 104,
            BAKIM_SOZLESMELERI = 105,
            STOK_PAKET_TANIMLARI = 106,
            FIRMALAR = 107,
            FIRMA_SERBEST_HAREKET = 108,
            VERGI_TAHAKKUKLARI = 109,
            FIRMA_MALIYIL_BILGILERI = 110,
            DEPOLAR = 111,
            SUBELER = 112,
            BEDEN_HAREKETLERI = 113,
            DIIB_TANIMLARI = 114,
            VERGI_DAIRELERI = 115,
            MAKINA_SORUNLARI = 116,
            MAKINA_HAREKETLERI = 117,
            SATINALMA_TALEPLERI = 118,
            ITHALAT_DOSYALARI = 119,
            IS_MERKEZLERI = 120,
            GTIP_TANIMLARI = 121,
            IHRACAT_DOSYALARI = 122,
            DIIB_RECETELERI = 123,
            ULKELER = 124,
            CEKI_LISTESI = 125,
            GUMRUK_TANIMLARI = 126,
            YEREL_BANKA_KODLARI = 127,
            ILLER = 128,
            GUMRUK_AMBALAJ_KODLARI = 129,
            GUMRUK_AMBAR_KODLARI = 130,
            GUMRUK_ANTREPOLARI = 131,
            BUTCE_MASTER = 132,
            BUTCE_DETAY = 133,
            URETIM_OPERASYONLARI = 134,
            URETIM_OPERASYON_DETAYLARI = 135,
            ISMERKEZI_GRUPLARI = 136,
            TEMEL_ROTALAR = 137,
            URUN_ROTALARI = 138,
            ITHALAT_MUHASEBE_GRUPLARI = 139,
            URETIM_ROTA_PLANLARI = 140,
            URETIM_OPERASYON_HAREKETLERI = 141,
            URETIM_GECIKME_NEDENLERI = 142,
            PROMOSYON_TANIMLARI = 143,
            DAGITIM_ANAHTARLARI = 144,
            IHRACAAT_KREDILERI = 145,
            STOK_KALKON = 146,
            BAKIM_KABUL_HAREKETLERI = 147,
            OZEL_MAHSUP_TANIMLARI = 148,
            OZEL_MAHSUP_DETAY_TANIMLARI = 149,
            PROFORMA_FIYAT_DEGISIKLIKLERI = 150,
            PERSONEL_KADRO_TANIMLARI = 151,
            DAGITIM_KONTROL = 152,
            PARTILOT = 153,
            ILISKILER = 154,
            ETIKETBAS = 155,
            URETIM_TALEPLERI = 156,
            STOK_RENK_TANIMLARI = 157,
            STOK_MODEL_TANIMLARI = 158,
            STOK_YILSEZON_TANIMLARI = 159,
            STOK_ANAHAMMADDELERI = 160,
            YATIRIM_TESVIKLERI = 161,
            YATIRIM_TESVIK_DETAYLARI = 162,
            OPERASYON_MALIYET_DETAYLARI = 163,
            STOK_HAREKET_MALIYET_DETAYLARI = 164,
            TAKVIMLER = 165,
            VARDIYALAR = 166,
            TAKVIM_VARDIYA_DETAYLARI = 167,
            ISEMRI_MUHASEBE_GRUPLARI = 168,
            PERSONEL_BOLGELERI = 169,
            URETIM_PLAN_MATRISI = 170,
            MUHASEBE_FIS_GRUBU_TANIMLARI = 171,
            ASORTI_TANIMLARI = 172,
            FINANSAL_SOZLESMELER = 173,
            FINANSAL_SOZLESME_TAKSITLERI = 174,
            MUHASEBE_HESAP_GRUPLARI = 175,
            PROJELER = 176,
            HIZMET_SATIS_SOZLESMELERI = 177,
            HIZMET_ALIS_SOZLESMELERI = 178,
            PERSONEL_PERFORMANS_TANIMLARI = 179,
            PERSONEL_PERFORMANSLAR = 180,
            PROGRAM_LOGLARI = 181,
            URETIM_PLAN_MATRISI_DETAY = 182,
            PERSONEL_SINAV_TANIMLARI = 183,
            PERSONEL_GIRILEN_SINAVLAR = 184,
            PERSONEL_EGITIM_TANIMLARI = 185,
            PERSONEL_ALINAN_EGITIMLER = 186,
            PERSONEL_IS_BASVURULARI = 187,
            PERSONEL_BASVURU_PUAN_TANIMLARI = 188,
            PERSONEL_BASVURU_PUAN_DEGERLENDIRMELERI = 189,
            PERSONEL_TALEPLERI = 190,
            MAKINA_GRUPLARI = 191,
            EDI_TCGB_TANIMLARI = 192,
            EDI_TCGB_KALEMLERI = 193,
            EDI_MUAFIYET_TANIMLARI = 194,
            EDI_TCGB_OLCU_BIRIMLERI = 195,
            EDI_TCGB_BELGE_TANIMLARI = 196,
            MAKINA_BAKIM_ISEMIRLERI = 197,
            KREDI_KARTLARI = 198,
            STOK_KATEGORILERI = 199,
            EDI_ALICI_SATICI_ILISKI_TANIMLARI = 200,
            CARI_HESAP_TEMINATLARI = 201,
            PERSONEL_IZINLERI = 202,
            URETIM_OPERASYON_HATALARI = 203,
            URETIM_OPERASYON_GECIKMELERI = 204,
            MUHTASAR_GRUPLARI = 205,
            KIRA_TANIMLARI = 206,
            YASAL_PARAMETRELER = 207,
            YASAKLI_KAYITLAR = 208,
            CALISMA_TAKVIMI = 209,
            URETIM_OPERASYON_CALISANLARI = 210,
            POS_SOZLESME_TANIMLARI = 211,
            TERAZILER = 212,
            CIRO_PRIMLERI = 213,
            CARI_HESAP_SOZLESMELERI = 214,
            FIRMA_MALIYIL_URETIM_PARAMETRELERI = 215,
            FIRMA_MALIYIL_BEYANNAME_PARAMETRELERI = 216,
            TAMAMLAYICI_STOKLAR = 217,
            URUN_ROTA_DETAYLARI = 218,
            STOK_REZERVASYONLARI = 219,
            STOK_BAG_TANIMLARI = 220,
            CARI_MUSTAHSIL_TANIMLARI = 221,
            PERSONEL_CALISMA_TANIMLARI = 222,
            PERSONEL_EKKAZANC_TANIMLARI = 223,
            PERSONEL_SOSYALYARDIM_TANIMLARI = 224,
            PERSONEL_AILE_TANIMLARI = 225,
            FIRMA_TEMSILCILERI = 226,
            STOK_SATIS_FIYAT_LISTE_TANIMLARI = 227,
            STOK_SATIS_FIYAT_LISTELERI = 228,
            PERSONEL_IZIN_TALEPLERI = 229,
            PERSONEL_AVANS_TALEPLERI = 230,
            HESAP_MERKEZ_ANAHTAR_TANIMLARI = 231,
            STOK_CARI_KAMPANYA_TANIMLARI = 232,
            RECETE_KRITERLERI = 233,
            ISLETME_HAREKET_DETAYI = 234,
            PROMOPUAN_TANIMLARI = 235,
            PUAN_HEDIYE_CEKI_HAREKETLERI = 236,
            PROMOSYON_HAREKETLERI = 237,
            SHOP_PROMOSYON_TANIMLARI = 238,
            POS_ODEME_TANIMLARI = 239,
            BARKOD_ETIKET_TANIMLARI = 240,
            SHOP_PROMOSYON_UYGULAMA_TANIMLARI = 241,
            KARGO_GONDERILERI = 242,
            MUHASEBE_FIS_DETAYLARI = 243,
            URETIM_MALIYET_DEVIR = 244,
            VERGI_MUHASEBE_KODLARI = 245,
            CIHAZ_DURUMLARI = 246,
            IADE_TALEPLERI = 247,
            SHOP_PROMOSYON_SORGULARI = 248,
            SHOP_PROMOSYON_KONTROL = 249,
            /// <summary>
            /// HIZMET_MASRAF_TIPLERI restarts at 256 after SHOP_PROMOSYON_KONTROL (249).
            /// </summary>
            HIZMET_MASRAF_TIPLERI = 256,
            HIZMET_MASRAF_SINIFLARI = 257,
            HIZMET_MASRAF_GRUPLARI = 258,
            MALI_TABLOLAR = 259,
            EKIP_TANIMLARI = 260,
            KARGO_TANIMLARI = 261,
            SERVIS_ISEMIRLERI = 262,
            ARIZA_GRUPLARI = 263,
            ARIZA_SINIFLARI = 264,
            SERVIS_ROTA_PLANLARI = 265,
            SERVIS_MALZEME_PLANLARI = 266,
            IPTAL_NEDENLERI = 267,
            CIHAZ_GRUPLARI = 268,
            IK_KRITER_TANIMLARI = 269,
            IK_FORMU = 270,
            IK_ISGORUSME = 271,
            FIRMA_MALIYIL_ISLETME_TANIMLARI = 272,
            GIDER_KATILIM_SOZLESMELERI = 273,
            GELIR_GIDER_TANIMLARI = 274,
            TRANSFER_SIPARISLERI = 275,
            TRANSFER_IRSALIYELERI = 276,
            STOK_ALTERNATIFLERI = 277,
            HESAP_OZETI_ISLEM_KODLARI = 278,
            PERSONEL_DEVAM_KONTROL = 279,
            MESLEK_TANIMLARI = 280,
            CARI_EVRAKFORMLARI = 281,
            SITE_TANIMLARI = 282,
            BLOK_TANIMLARI = 283,
            KAT_TANIMLARI = 284,
            BAGIMSIZ_BOLUM_TANIMLARI = 285,
            AVM_SAYACLARI = 286,
            AVM_SAYAC_HAREKETLERI = 287,
            AVMKIRA_TANIMLARI = 288,
            AVMKIRA_ODEMELERI = 289,
            TEKLIF_TANIMLARI = 290,
            ALINAN_TEKLIFLER = 291,
            CARI_DAGITIM_ANAHTARLARI = 292,
            CARI_HAREKETLER_SATIS_MALIYETLERI = 293,
            PERSONEL_BELGE_TANIMLARI = 294,
            PERSONEL_BELGE_DETAYLARI = 295,
            AVM_CARI_HASILAT_HAREKETLERI = 296,
            KREDI_SOZLESMESI_TANIMLARI = 297,
            KREDI_SOZLESMESI_TAKSIT_TANIMLARI = 298,
            KAPAMA_NEDENLERI_TANIMLARI = 299,
            ADAY_CARI_HESAPLAR = 300,
            ETIKET = 301,
            PSTOKHAR = 302,
            PCARIHAR = 303,
            DOVIZ_KURLARI = 307,
            ENFLASYON_ENDEKSLERI = 308,
            VERI_TABANLARI = 309,
            STOK_BIRIMLERI = 310,
            KULLANICI_AKSIYONLARI = 311,
            EVRAK_GENEL_PARAMETRELERI = 312,
            /// <summary>
            /// This entry is 1013, though it stands between 312 and 314. 313 has no member, and
            /// Enum.GetValues, which sorts by value, lists it after E_IRSALIYE_DETAYLARI (614).
            /// </summary>
            ISEMRI_MALZEME_DURUMLARI = 1013,
            EDI_SOZLESME_TANIMLARI = 314,
            TCGB_REJIM_TANIMLARI = 315,
            TCGB_EKKOD_TANIMLARI = 316,
            EBIRLIK_AMBALAJ_TANIMLARI = 317,
            POS_ONLINE_TRANSFER_LOGLARI = 318,
            /// <summary>
            /// After POS_ONLINE_TRANSFER_LOGLARI (318), the ids jump to 335, so 319 to 334 have no
            /// member, and 337 is skipped as well.
            /// </summary>
            GENEL_PARAMETRELER = 335,
            VERI_TABANI_PARAMETRELERI = 336,
            KULLANICILAR = 338,
            HATIRLATMALAR = 339,
            ENFMIZAN = 340,
            ENFDVRDETAY = 341,
            ENFCARDETAY = 342,
            ENF600DETAY = 343,
            KONSMIZAN = 344,
            EVRAK_BELGE_RESIMLERI = 345,
            mye_DeletedRecords = 346,
            mye_UpdatedFields = 348,
            mye_AttachedFiles = 349,
            MERKEZ = 350,
            SELF = 351,
            SUBE = 352,
            HATALI1 = 353,
            HATALI2 = 354,
            POSHATA = 355,
            ONL_RED = 356,
            RB_FOLDER = 357,
            RB_ITEM = 358,
            RB_TABLE = 359,
            mye_PlanImages = 360,
            mye_PlanPins = 361,
            mye_UserDataScheme = 362,
            mye_TableFilters = 363,
            mye_TextData = 364,
            mye_ImageData = 365,
            mye_OnlineData = 366,
            mye_OnlineUserDataScheme = 367,
            mye_OnlineUserData = 368,
            mye_OnlineTextData = 369,
            mye_OnlineImageData = 370,
            TEMP = 371,
            MIZAN = 372,
            /// <summary>
            /// These three ids stand alone at 575, 590 and 614.
            /// </summary>
            CARI_HESAP_HAREKETLERI_EK = 575,
            STOK_HAREKETLERI_EK = 590,
            E_IRSALIYE_DETAYLARI = 614,


            /// <summary>
            /// The M5_ tables take 100001 to 100007. EVRAKTIP.NormalAlınanSiparisFisi is also
            /// 100001, but in a different type.
            /// </summary>
            M5_RAFYERLESTIRMEEVRAKLARI = 100001,
            M5_SIPARISTOPLAMAHAREKETLERI = 100002,
            M5_SEPETROTASI = 100003,
            M5_SIPARISKUTULAMAHAREKETLERI = 100004,
            M5_RAFSAYIMHAREKETLERI = 100005,
            M5_SEVKTALEPHAREKETLERI = 100006,
            M5_SAYIMSONUCLARI = 100007,



            // Names the callers use: the same member under another spelling (with its text, so a


            // description read through either name is the same), then members only the callers


            // name, numbered after the members above.


            HIZMET = HIZMET_HESAPLARI,


            /// <summary>
            /// HIZMET resolves to HIZMET_HESAPLARI (61). HMGrup, HMSinif and HMTip resolve to 258,
            /// 257 and 256.
            /// </summary>
            HMGrup = HIZMET_MASRAF_GRUPLARI,


            HMSinif = HIZMET_MASRAF_SINIFLARI,


            HMTip = HIZMET_MASRAF_TIPLERI,


        }
    }
}
