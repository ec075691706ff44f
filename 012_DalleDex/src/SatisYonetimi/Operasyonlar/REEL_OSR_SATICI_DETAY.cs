/*
 * Holds one row of stsdty_ prefixed columns: three Guids besides stsdty_guid… correction, two
 * Guids besides stsdty_guid, a decimal, an int stsdty_depono, a datetime and a short text code.
 * The constructor passes its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_SATICI_DETAY : GenerateTables
    {
        public REEL_OSR_SATICI_DETAY(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int stsdty_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid stsdty_guid { get; set; }
        /// <summary>
        /// stsdty_dtyguid and stsdty_proformaguid are plain Guid values, and the class does not
        /// look up or check the rows they may match.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid stsdty_dtyguid { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal stsdty_miktar { get; set; }
        [System.ComponentModel.Description("int")]
        public int stsdty_depono { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime stsdty_teslimtarihi { get; set; }
        /// <summary>
        /// The limit of five characters appears only in the attribute text; the string itself is
        /// not limited.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-5")]
        public string stsdty_teslimturu { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid stsdty_proformaguid { get; set; }

        #endregion
    }
}
