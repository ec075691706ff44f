/*
 * Holds one record as a flat set of public auto-properties on V16_CARI, a subclass of
 * SELNETECBASE, with no logic of its own beyond storing values. Every property carries a
 * System.ComponentModel.Description tag whose text gives a SQL Server type name, plus a length for
 * nvarchar. That text can be read at runtime through reflection or TypeDescriptor. Values go in
 * and out only through the getters and setters. Nothing here validates, converts or links them, so
 * lengths, ranges and consistency between properties are left to whatever code fills or reads an
 * instance.
 */
using System;


namespace WelmeVia.SELNETEC.V16
{
    /// <summary>
    /// The class is public, not sealed, and has a public parameterless constructor, so an instance
    /// can be made with new V16_CARI() or Activator.CreateInstance and then filled one property at
    /// a time, for example through an object initializer.
    /// </summary>
    public class V16_CARI : SELNETECBASE
    {
        /// <summary>
        /// The body is empty, so only the implicit call to SELNETECBASE's parameterless constructor
        /// runs. Right after construction, every String property here is null, every int and
        /// decimal is 0, and every DateTime is DateTime.MinValue until it is assigned.
        /// </summary>
        public V16_CARI()
        {

        }
        /// <summary>
        /// The tag text is the only metadata a property carries here, and it comes in two shapes: a
        /// bare type such as int, float or datetime, or nvarchar followed by a dash and a length. A
        /// reader that wants the length takes the number after the dash, for example 30 from
        /// nvarchar-30 on CARIKODU, and must expect no dash at all on the bare shapes.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int BLKODU { get; set; }
        /// <summary>
        /// The length in a tag is not enforced. The auto-property setter stores any string,
        /// including null, so a 40-character CARIKODU is kept whole even though its tag says 30.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-30")]
        public String CARIKODU { get; set; }
        [System.ComponentModel.Description("nvarchar-35")]
        public String GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-35")]
        public String ARA_GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-35")]
        public String ALT_GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OZEL_KODU1 { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OZEL_KODU2 { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OZEL_KODU3 { get; set; }
        /// <summary>
        /// DateTime is a non-nullable value type, so KAYIT_TARIHI, like the other five DateTime
        /// properties in this class, can't hold null. An unset one reads back as DateTime.MinValue,
        /// and any code storing or comparing it has to handle that value itself.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public String ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String SOYADI { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public String TICARI_UNVANI { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String VERGI_DAIRESI { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String VERGI_NO { get; set; }

        [System.ComponentModel.Description("int")]
        public int ISKONTO { get; set; }
        /// <summary>
        /// The tag says float but the property is System.Decimal. An attribute never changes a
        /// property's type, and this class does no conversion between the tag's type and the stored
        /// decimal. The same pairing holds for every float-tagged property below, such as
        /// VADE_ORANI, YILLIKKAZANC and TOPLAMPUAN.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ISKONTO_ORAN { get; set; }

        /// <summary>
        /// TEL1's tag gives length 10, while TEL2, EV_TEL, CEP_TEL and FAKS give 20. Each tag
        /// stands alone, so a value that fits one phone property's tag may exceed TEL1's, and the
        /// setter still keeps it unchanged.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public String TEL1 { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String TEL2 { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String EV_TEL { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String CEP_TEL { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String FAKS { get; set; }
        [System.ComponentModel.Description("nvarchar-60")]
        public String E_MAIL { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String ICQ { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String WEB { get; set; }
        /// <summary>
        /// DOVIZ_KULLAN and the other int-typed properties accept any int. No range is checked, so
        /// 2 or -1 is stored as readily as 0 or 1, and an unset one reads 0, which can't be told
        /// apart from a deliberate 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int DOVIZ_KULLAN { get; set; }
        [System.ComponentModel.Description("nvarchar-3")]
        public String DOVIZ_BIRIMI { get; set; }

        /// <summary>
        /// KREDI_LIMIT_UYARI through VADE_ORANI are independent properties. Setting VADE_GUN or
        /// VADE_AY does not change VADE_ORANI or VADE_KULLAN, and nothing derives one from another.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int KREDI_LIMIT_UYARI { get; set; }
        [System.ComponentModel.Description("int")]
        public int KREDI_LIMITI_CEKSENET { get; set; }
        [System.ComponentModel.Description("int")]
        public int VADE_KULLAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int VADE_GUN { get; set; }
        [System.ComponentModel.Description("int")]
        public int VADE_AY { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal VADE_ORANI { get; set; }

        /// <summary>
        /// PAZARLAMA_KULLAN is an int while both PAZARLAMA_ORAN properties are decimals; the class
        /// does not require the rates to be zero when the int is zero.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int PAZARLAMA_KULLAN { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal PAZARLAMA_ORAN_URUN { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal PAZARLAMA_ORAN_ISCILIK { get; set; }

        [System.ComponentModel.Description("nvarchar-30")]
        public String MUHKODU_ALIS { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public String MUHKODU_SATIS { get; set; }

        /// <summary>
        /// ADRESI_1, ILI_1 and ILCESI_1 share the _1 suffix with ULKESI_1 and POSTA_KODU_1 declared
        /// further down, and the _2 names pair up the same way. Nothing in the class ties a
        /// numbered set together, so each property is set on its own and a set can be left partly
        /// filled.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-250")]
        public String ADRESI_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ILI_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ILCESI_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-101")]
        public String KEFIL_ADISOYADI { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String KEFIL_TEL1 { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String KEFIL_TEL2 { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public String KEFIL_ADRES { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public String ADRESI_2 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ILI_2 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ILCESI_2 { get; set; }

        [System.ComponentModel.Description("int")]
        public int STOK_FIYATI { get; set; }
        [System.ComponentModel.Description("int")]
        public int YASLANDIRMA_GRUBU { get; set; }
        [System.ComponentModel.Description("int")]
        public int RISKLI_MUSTERI { get; set; }
        [System.ComponentModel.Description("nvarchar-150")]
        public String RISK_NOTU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String K_KARTI1 { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String K_KARTI2 { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public String BABA_ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ANA_ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String DOGUM_YERI { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime DOGUM_TARIHI { get; set; }
        [System.ComponentModel.Description("nvarchar-11")]
        public String TC_KIMLIK_NO { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String HUVIYET_NO { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String HUVIYET_TURU { get; set; }
        [System.ComponentModel.Description("nvarchar-7")]
        public String MEDENI_HALI { get; set; }
        [System.ComponentModel.Description("nvarchar-7")]
        public String DINI { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ILI { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String ILCESI { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String SERI_NO { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String CILTNO { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String AILE_SIRA_NO { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String SIRA_NO { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String NUFUS_DAIRESI { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String VERILIS_NEDENI { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String UYRUGU { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String MAHKOY { get; set; }
        [System.ComponentModel.Description("int")]
        public int CINSIYETI { get; set; }
        /// <summary>
        /// The setters here have no side effects. Changing any property leaves KAYDEDEN, DEGISTIREN
        /// and DEGISTIRME_TARIHI exactly as they were unless the caller assigns them too.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public String KAYDEDEN { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String DEGISTIREN { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }
        [System.ComponentModel.Description("int")]
        public int SILINDI { get; set; }
        /// <summary>
        /// BANKA_ADI_1, BANKA_HESNO_1 and their _2 twins all carry length 12; the BANKA_1_ and
        /// BANKA_2_ properties declared further down add a second, separate group.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_ADI_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_HESNO_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_ADI_2 { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_HESNO_2 { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public String NOT_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public String NOT_2 { get; set; }
        [System.ComponentModel.Description("nvarchar-30")]
        public String NOT_3 { get; set; }
        [System.ComponentModel.Description("int")]
        public int GARSON { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String PDASIFRE { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String BONUS_TANIMI { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime OZEL_TARIH { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String WEB_USER_NAME { get; set; }
        [System.ComponentModel.Description("nvarchar-16")]
        public String WEB_USER_PASSW { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public String PDA_ENTEGRASYON { get; set; }
        [System.ComponentModel.Description("int")]
        public int AKTIF { get; set; }
        [System.ComponentModel.Description("int")]
        public int PAZ_BLCRKODU { get; set; }
        [System.ComponentModel.Description("int")]
        public int SERVIS_PERSONELI { get; set; }
        [System.ComponentModel.Description("int")]
        public int POTANSIYELMUSTERIDURUMU { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public String SEKTOR { get; set; }
        [System.ComponentModel.Description("int")]
        public int POTANSIYELMUSTERIKAYNAGI { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal YILLIKKAZANC { get; set; }
        [System.ComponentModel.Description("int")]
        public int CALISANSAYISI { get; set; }
        [System.ComponentModel.Description("int")]
        public int RATING { get; set; }
        [System.ComponentModel.Description("int")]
        public int BLKAMPANYAKODU { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal TOPLAMALISVERIS { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal TOPLAMPUAN { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public String ROTAKODU { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String SUBE_KODU { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String ULKESI_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String ULKESI_2 { get; set; }

        /// <summary>
        /// BANKA_1_ and BANKA_2_ mirror each other with identical tags, 12, 5, 20 and 12 in the
        /// same order, so code handling one group can reuse the same lengths for the other.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_1_SUBE_ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String BANKA_1_SUBE_KODU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String BANKA_1_IBAN { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_1_SWIFT { get; set; }

        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_2_SUBE_ADI { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String BANKA_2_SUBE_KODU { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String BANKA_2_IBAN { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String BANKA_2_SWIFT { get; set; }

        /// <summary>
        /// ISK1, ISK2 and ISK3 each pair an int with a decimal of the same prefix, tagged int and
        /// float. The three pairs are independent of each other and of ISKONTO and ISKONTO_ORAN;
        /// none is computed from another.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ISK1_KULLAN { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ISK1_ORAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int ISK2_KULLAN { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ISK2_ORAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int ISK3_KULLAN { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ISK3_ORAN { get; set; }
        /// <summary>
        /// The _FATURA properties carry shorter tags than the numbered sets. For example,
        /// ILI_FATURA has 12 against 25 for ILI_1, and ADRESI_FATURA has 125 against 250 for
        /// ADRESI_1. A value copied from a numbered set may therefore exceed the _FATURA tag,
        /// although the setter keeps it anyway.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-125")]
        public String ADRESI_FATURA { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String ILI_FATURA { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String ILCESI_FATURA { get; set; }
        [System.ComponentModel.Description("nvarchar-12")]
        public String ULKESI_FATURA { get; set; }

        [System.ComponentModel.Description("int")]
        public int USTPAZ_BLKODU { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime USTPAZ_BAGTARIHI { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String KAN_GRUBU { get; set; }
        [System.ComponentModel.Description("int")]
        public int EFATURA_KULLAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int ZP_UYE_PRIMI_VERILDI { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String ROTA_GRUBU { get; set; }
        [System.ComponentModel.Description("int")]
        public int ROTA_SIRASI { get; set; }
        [System.ComponentModel.Description("int")]
        public int OFFLINE_DURUM { get; set; }
        [System.ComponentModel.Description("int")]
        public int OFFLINEBLCRKODU { get; set; }
        [System.ComponentModel.Description("nvarchar-16")]
        public String KAREKOD_TRSALAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int ALICI_GRUBU { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String SOURCE_APP { get; set; }
        [System.ComponentModel.Description("int")]
        public int EFATURA_SENARYO { get; set; }
        /// <summary>
        /// KONUM1_LAT and KONUM1_LNG are typed String, not a number type. Any numeric use needs
        /// parsing by the reader, and the class keeps whatever text it is given, including text
        /// that doesn't parse.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-10")]
        public String KONUM1_LAT { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String KONUM1_LNG { get; set; }
        [System.ComponentModel.Description("nvarchar-0")]
        public String UYARI_METNI { get; set; }
        /// <summary>
        /// The EFATURA_ADR_ properties are not declared together: CADDE, KOY, BINAADI, DISNO, ICNO,
        /// PKODU and ID are here, while MAHALLE and BLOKADI come further down. Code that gathers
        /// them has to go by name prefix, not by position in the class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-15")]
        public String EFATURA_ADR_CADDE { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String EFATURA_ADR_KOY { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String EFATURA_ADR_BINAADI { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String EFATURA_ADR_DISNO { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String EFATURA_ADR_ICNO { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String EFATURA_ADR_PKODU { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String EFATURA_ADR_ID { get; set; }
        [System.ComponentModel.Description("int")]
        public int TAKSITLI_MUSTERI { get; set; }
        [System.ComponentModel.Description("int")]
        public int ROTA_ARALIK { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public String PAZARLAMACI_USER { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String KEFIL_TCNO { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String EFATURA_ADR_MAHALLE { get; set; }
        [System.ComponentModel.Description("nvarchar-15")]
        public String EFATURA_ADR_BLOKADI { get; set; }
        [System.ComponentModel.Description("int")]
        public int EFATURA_GONDTIPI { get; set; }
        [System.ComponentModel.Description("int")]
        public int EFATURA_HESAP { get; set; }
        [System.ComponentModel.Description("nvarchar-20")]
        public String OFFLINE_GUID { get; set; }
        [System.ComponentModel.Description("int")]
        public int RAPOR_RENGI { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String EFATURA_POSTA_KUTUSU { get; set; }
        [System.ComponentModel.Description("int")]
        public int EFATURA_GERCEK_KISI { get; set; }
        [System.ComponentModel.Description("int")]
        public int AFT_EK_KESINTI_KULLAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int PAZ_VALTAVO_TIPI { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public String EIRSALIYE_POSTA_KUTUSU { get; set; }
        [System.ComponentModel.Description("int")]
        public int EIRSALIYE_KULLAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int EMUSTAHSIL_KULLAN { get; set; }
        [System.ComponentModel.Description("int")]
        public int KAMU_KURUMU { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime PASIFLIK_TARIHI { get; set; }
        /// <summary>
        /// POSTA_KODU_FATURA, POSTA_KODU_1 and POSTA_KODU_2 all carry length 5 and are strings, so
        /// a value keeps any leading zeros exactly as given.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public String POSTA_KODU_FATURA { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String POSTA_KODU_1 { get; set; }
        [System.ComponentModel.Description("nvarchar-5")]
        public String POSTA_KODU_2 { get; set; }

    }
}
