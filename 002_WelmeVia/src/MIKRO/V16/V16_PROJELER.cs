using System;
using Newtonsoft.Json;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Typed record for one row of the projects table. It follows the same pattern as the proforma
    /// order record. Each Description attribute gives the column type and, for text, its size.
    /// Every "float" column is held as decimal and every "tinyint" column as byte, which holds 0 to
    /// 255. Mapping code therefore has to convert between these types in both directions. Dates
    /// that are never set stay at DateTime.MinValue, which a SQL Server datetime column does not
    /// accept. Text longer than its declared size does not fit its column. The property here is
    /// named pro_SpecRECno, while the order record uses pro_SpecRecNo. Each name follows its own
    /// table's column, so the two classes cannot share these members by name.
    /// </summary>
    public class V16_PROJELER : MIKROBASE
    {
        /// <summary>
        /// Only this field's Description ends with an asterisk, as on the same field of the
        /// proforma order record. Keep the marker, because code that reads the Description text can
        /// tell this column apart by it.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid pro_Guid { get; set; }

        /// <summary>
        /// Firma veritabanını temsil eden numaradır
        /// </summary>
        [Description("int")]
        public int pro_DBCno { get; set; }

        /// <summary>
        /// DBCno|SpecRecNo di olarak ayrışmayı sağlar
        /// </summary>
        [Description("int")]
        public int pro_SpecRECno { get; set; }

        /// <summary>
        /// Satırın iptal durumunu (0: İptal Değil - 1: İptal) gösterir
        /// </summary>
        [Description("bit")]
        public bool pro_iptal { get; set; }

        /// <summary>
        /// Dosyanın tipini temsil eder
        /// Ör: Firma Kartı 4 S Harsket 54, Firma Adres 109
        /// </summary>
        [Description("int")]
        public int pro_fileid { get; set; }

        /// <summary>
        /// 0:Aktif 1:Pasif kaydı tutar
        /// </summary>
        [Description("bit")]
        public bool pro_hidden { get; set; }

        /// <summary>
        /// Kaydın kilitli olup olmadığını tutar.
        /// </summary>
        [Description("bit")]
        public bool pro_kilitli { get; set; }

        /// <summary>
        /// Kaydın daha önceden değiştirilmiş olma durumunu tutar
        /// </summary>
        [Description("bit")]
        public bool pro_degisti { get; set; }

        /// <summary>
        /// Dökümanın CRC32 bilgisini tutar
        /// </summary>
        [Description("int")]
        public int pro_checksum { get; set; }

        /// <summary>
        /// Number of the user who created the row. It is an int column with no summary.
        /// </summary>
        [Description("int")]
        public int pro_create_user { get; set; }

        /// <summary>
        /// Creation time. It stays at DateTime.MinValue if never set, and a SQL Server datetime
        /// column does not accept that value.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_create_date { get; set; }

        /// <summary>
        /// Number of the user who last updated the row. It is paired with pro_lastup_date.
        /// </summary>
        [Description("int")]
        public int pro_lastup_user { get; set; }

        /// <summary>
        /// Last update time. The same DateTime.MinValue rule applies as for the creation time.
        /// </summary>
        [Description("datetime")]
        public DateTime pro_lastup_date { get; set; }

        /// <summary>
        /// ozel bilgi alanı (dosyaya özel)
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_special1 { get; set; }

        /// <summary>
        /// ozel bilgi alanı (dosyaya özel)
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_special2 { get; set; }

        /// <summary>
        /// ozel bilgi alanı (dosyaya özel)
        /// </summary>
        [Description("nvarchar-4")]
        public string pro_special3 { get; set; }

        /// <summary>
        /// Proje Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_kodu { get; set; }

        /// <summary>
        /// Proje Adı
        /// </summary>
        [Description("nvarchar-40")]
        public string pro_adi { get; set; }

        /// <summary>
        /// Müşteri Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_musterikodu { get; set; }

        /// <summary>
        /// Sorumluluk Merkezi Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_sormerkodu { get; set; }

        /// <summary>
        /// Bölge Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_bolgekodu { get; set; }

        /// <summary>
        /// Proje Sektör kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_sektorkodu { get; set; }

        /// <summary>
        /// Ana grup kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_grupkodu { get; set; }

        /// <summary>
        /// Muhasebe Kodlama Artikeli
        /// </summary>
        [Description("nvarchar-10")]
        public string pro_muh_kod_artikeli { get; set; }

        /// <summary>
        /// Proje Durumu (0:Devam ediyor 1: Proje Kapanmış)
        /// </summary>
        [Description("tinyint")]
        public byte pro_durumu { get; set; }

        /// <summary>
        /// Proje Açıklaması
        /// </summary>
        [Description("nvarchar-50")]
        public string pro_aciklama { get; set; }

        /// <summary>
        /// Ana Proje Kodu
        /// </summary>
        [Description("nvarchar-25")]
        public string pro_ana_projekodu { get; set; }

        /// <summary>
        /// Planlanan Süre
        /// </summary>
        [Description("int")]
        public int pro_planlanan_sure { get; set; }

        /// <summary>
        /// Planlanan Başlangıç Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime pro_planlanan_bastarih { get; set; }

        /// <summary>
        /// Planlanan Bitiş Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime pro_planlanan_bittarih { get; set; }

        /// <summary>
        /// Gerçekleşen Başlangıç Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime pro_gerceklesen_bastarih { get; set; }

        /// <summary>
        /// Gerçekleşen Bitiş Tarihi
        /// </summary>
        [Description("datetime")]
        public DateTime pro_gerceklesen_bittarih { get; set; }

        /// <summary>
        /// Başlangıç Gecikme Sebebi
        /// </summary>
        [Description("nvarchar-50")]
        public string pro_baslangic_gecikmesebep { get; set; }

        /// <summary>
        /// Bitiş Gecikme Sebebi
        /// </summary>
        [Description("nvarchar-50")]
        public string pro_bitis_gecikmesebep { get; set; }

        /// <summary>
        /// Performans Oranı
        /// </summary>
        [Description("float")]
        public decimal pro_performans_orani { get; set; }

        /// <summary>
        ///  Teminat Şekli
        /// </summary>
        [Description("tinyint")]
        public byte pro_teminat_sekli { get; set; }

        /// <summary>
        /// Teminat döviz cinsi
        /// </summary>
        [Description("tinyint")]
        public byte pro_teminat_doviz_cinsi { get; set; }

        /// <summary>
        ///  Teminat
        /// </summary>
        [Description("float")]
        public decimal pro_teminat { get; set; }

        /// <summary>
        /// İşavansı şekli
        /// </summary>
        [Description("tinyint")]
        public byte pro_isavansi_sekli { get; set; }

        /// <summary>
        /// İşavansı doviz cinsi
        /// </summary>
        [Description("tinyint")]
        public byte pro_isavansi_doviz_cinsi { get; set; }

        /// <summary>
        /// İşavansı
        /// </summary>
        [Description("float")]
        public decimal pro_isavansi { get; set; }
    }
}
