/*
 * Holds one row of ssf_ prefixed columns as typed properties, each tagged with a SQL type string
 * in a Description attribute. The only behaviour is the constructor, which passes its SqlCommand
 * to GenerateTables. Every audit field here is non-nullable, unlike the nullable LastModified and
 * Deleted columns in the Id-style classes.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Kartlar
{
    public class LANVEVIK_SATIS_FIYATLARI : GenerateTables
    {
        public LANVEVIK_SATIS_FIYATLARI(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int ssf_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ssf_guid { get; set; }
        /// <summary>
        /// This DateTime is non-nullable. If never set, it holds DateTime.MinValue, which is
        /// earlier than 1753-01-01, the first day SQL Server's datetime type accepts. It has to be
        /// filled before it goes into a column of that type.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ssf_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ssf_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_lastupuser { get; set; }
        /// <summary>
        /// byte and tinyint share the range 0 to 255, so no value is lost either way.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ssf_tip { get; set; }
        /// <summary>
        /// The 50 exists only in the attribute text; the string property accepts null and any
        /// length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50")]
        public string ssf_stokkodu { get; set; }
        /// <summary>
        /// ssf_baslangic and ssf_bitis are independent, and nothing here orders one before the
        /// other.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ssf_baslangic { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ssf_bitis { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_listeno { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_sirano { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_depono { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_birimpointer { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_odemeplani { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssf_fiyati { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_dovizno { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssf_alisfiyati { get; set; }
        [System.ComponentModel.Description("int")]
        public int ssf_alisdovizno { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ssf_kur { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ssf_silindi { get; set; }

        #endregion
    }
}
