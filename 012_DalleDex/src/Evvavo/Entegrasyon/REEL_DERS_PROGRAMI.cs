/*
 * Declares a record type as public auto-properties, each tagged with a Description string written
 * in SQL Server column-type terms, and passes the SqlCommand it is built with to the
 * Structure.GenerateTables base. The class holds no logic of its own. Any code that learns its
 * columns from it has only the property names, C# types and Description strings to go on, so
 * change all three together when a property changes.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DERS_PROGRAMI : Structure.GenerateTables
    {
        /// <summary>
        /// This is the only constructor and the class is not partial, so an instance cannot be made
        /// without a SqlCommand. The command goes to the base unchanged, and no null check happens
        /// at this level.
        /// </summary>
        public REEL_DERS_PROGRAMI(SqlCommand km) : base(km) { }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ders_programi_guid { get; set; }
        /// <summary>
        /// The trailing asterisk appears on this property alone in the class. Code keyed on that
        /// marker therefore finds exactly one such member here. Int32 is the same type as the int
        /// used in the other files.
        /// </summary>
        [Description("int*")]
        public Int32 ders_programi_id { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// The same holds for every datetime property below.
        /// </summary>
        [Description("datetime")]
        public DateTime ders_programi_createdate { get; set; }
        [Description("int")]
        public Int32 ders_programi_createuser { get; set; }
        [Description("datetime")]
        public DateTime ders_programi_lastupdate { get; set; }
        [Description("int")]
        public Int32 ders_programi_lastupuser { get; set; }
        /// <summary>
        /// Descriptions follow a type-hyphen-size pattern, so nvarchar-max here and nvarchar-50
        /// elsewhere differ only after the hyphen. String properties start as null, not empty.
        /// </summary>
        [Description("nvarchar-max")]
        public string ders_programi_subekodu { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_akademikyil { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_okulduzeykodu { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_sinifduzeykodu { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_sinifkodu_dis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_sinifadi_dis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_kur_subeleriguid { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_siniftipi { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_period_haftasi { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_derskod_dis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_dersadi_dis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_ogretmenadi_dis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_ogretmenkodu_dis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_derssirasi { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_dersgunu { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_derslik { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_derssaati_baslangic { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_derssaati_bitis { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_lesson_id { get; set; }
        [Description("datetime")]
        public DateTime ders_programi_islem_tarihi { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ders_programi_ders_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ders_programi_ogretmen_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ders_programi_sinif_sube_guid { get; set; }
        [Description("datetime")]
        public DateTime ders_programi_baslangic_tarihi { get; set; }
        [Description("nvarchar-max")]
        public string ders_programi_kurismi { get; set; }
    }

}
