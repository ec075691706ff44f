/*
 * Declares three record types for the Structure.GenerateTables base. Each is keyed by an
 * nvarchar-50* string and holds all other data as nvarchar-max strings. No property is a Guid or
 * DateTime, so the file does without using System. Every column is a string, so all of them start
 * as null.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    /// <summary>
    /// This class has no create or update stamp columns, unlike the Finans and Entegrasyon records.
    /// </summary>
    public class REEL_SINIFSUBE_TANITIM_KARTI : Structure.GenerateTables
    {
        public REEL_SINIFSUBE_TANITIM_KARTI(SqlCommand km) : base(km) { }
        /// <summary>
        /// Being a string, the key can hold any text. The 50 in its Description is only metadata,
        /// and the class checks neither the length nor the Guid format.
        /// </summary>
        [Description("nvarchar-50*")]
        public string sinifsube_guid { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_okulduzeyi { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_sinifduzeyi { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_diskaynak_kodu { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_kodu { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_adi { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_tipi { get; set; }
        /// <summary>
        /// Capacity is text, so compare it numerically only after parsing; as strings, "100" sorts
        /// before "30".
        /// </summary>
        [Description("nvarchar-max")]
        public string sinifsube_kapasite { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_snfogr { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_ek_snfogr { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_danisman { get; set; }
        [Description("nvarchar-max")]
        public string sinifsube_reh_ogr { get; set; }
    }
    /// <summary>
    /// Naming differs between the classes here. This one uses okulduzeykodu and sinifduzeykodu
    /// where the other two use okulduzeyi and sinifduzeyi, so mapping one onto another cannot rely
    /// on matching names.
    /// </summary>
    public class REEL_UNITE_TANITIM_KARTI : Structure.GenerateTables
    {
        public REEL_UNITE_TANITIM_KARTI(SqlCommand km) : base(km) { }
        [Description("nvarchar-50*")]
        public string unite_guid { get; set; }
        [Description("nvarchar-max")]
        public string unite_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string unite_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string unite_okulduzeykodu { get; set; }
        [Description("nvarchar-max")]
        public string unite_sinifduzeykodu { get; set; }
        [Description("nvarchar-max")]
        public string unite_sinifsubekodu { get; set; }
        [Description("nvarchar-max")]
        public string unite_derskodu { get; set; }
        /// <summary>
        /// unite_sira is a string, so sorting by it as text puts "10" before "2". Parse it when
        /// numeric order is wanted.
        /// </summary>
        [Description("nvarchar-max")]
        public string unite_sira { get; set; }
        [Description("nvarchar-max")]
        public string unite_kodu { get; set; }
        [Description("nvarchar-max")]
        public string unite_adi { get; set; }
        [Description("nvarchar-max")]
        public string unite_bitim_suresi { get; set; }
    }
    /// <summary>
    /// This class holds code-and-name pairs, such as subeders_ders_kodu with subeders_ders_adi.
    /// Nothing here keeps a code and its name in agreement when only one of them is updated.
    /// </summary>
    public class REEL_SUBE_DERS_ILISKI_KARTI : Structure.GenerateTables
    {
        public REEL_SUBE_DERS_ILISKI_KARTI(SqlCommand km) : base(km) { }
        [Description("nvarchar-50*")]
        public string subeders_guid { get; set; }
        [Description("nvarchar-max")]
        public string subeders_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string subeders_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string subeders_okulduzeyi { get; set; }
        [Description("nvarchar-max")]
        public string subeders_sinifduzeyi { get; set; }
        /// <summary>
        /// This property is distinct from subeders_subekodu above; the two names differ only by an
        /// underscore, so a mapping that strips underscores would merge them.
        /// </summary>
        [Description("nvarchar-max")]
        public string subeders_sube_kodu { get; set; }
        [Description("nvarchar-max")]
        public string subeders_sube_adi { get; set; }
        [Description("nvarchar-max")]
        public string subeders_ders_kodu { get; set; }
        [Description("nvarchar-max")]
        public string subeders_ders_adi { get; set; }
        [Description("nvarchar-max")]
        public string subeders_sys_kodu { get; set; }
        [Description("nvarchar-max")]
        public string subeders_sys_adi { get; set; }
        [Description("nvarchar-max")]
        public string subeders_ogr_adi { get; set; }
        [Description("nvarchar-max")]
        public string subeders_ogr_kodu { get; set; }
    }
}
