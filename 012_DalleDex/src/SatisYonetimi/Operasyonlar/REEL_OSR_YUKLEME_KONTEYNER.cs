/*
 * Holds one row of oyk_ prefixed columns: audit fields, a Guid reference, three ints, a decimal
 * and three nvarchar-MAX strings, each typed in C# and tagged with its SQL type. The constructor
 * forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_YUKLEME_KONTEYNER : GenerateTables
    {
        public REEL_OSR_YUKLEME_KONTEYNER(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int oyk_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyk_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oyk_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyk_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oyk_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyk_lastupuser { get; set; }
        /// <summary>
        /// oyk_yuklemeguid is stored as given, and no code here looks up or checks the row it may
        /// name.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oyk_yuklemeguid { get; set; }
        [System.ComponentModel.Description("int")]
        public int oyk_konteynerebati { get; set; }
        /// <summary>
        /// nvarchar-MAX means no length appears in the attribute for oyk_konteynerno,
        /// oyk_konsimentono or oyk_plaka.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-MAX")]
        public string oyk_konteynerno { get; set; }
        [System.ComponentModel.Description("nvarchar-MAX")]
        public string oyk_konsimentono { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oyk_birimfiyat { get; set; }
        /// <summary>
        /// oyk_dovizno is an unchecked int, and nothing here relates it to oyk_birimfiyat.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oyk_dovizno { get; set; }
        /// <summary>
        /// Nothing here assigns oyk_satirno, so an unset one reads as 0.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oyk_satirno { get; set; }
        [System.ComponentModel.Description("nvarchar-MAX")]
        public string oyk_plaka { get; set; }

        #endregion
    }
}
