/*
 * Holds one GEKAP line for a stock code and unit number, built on GenerateTables. It carries a
 * code, a quantity, two bit flags and a line number, each with a Description string naming a SQL
 * Server column type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class LANVEVIK_GEKAP_BILGILERI : GenerateTables
    {
        public LANVEVIK_GEKAP_BILGILERI(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int gkp_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid gkp_guid { get; set; }
        [Description("datetime")]
        public DateTime gkp_createdate { get; set; }
        [Description("int")]
        public int gkp_createuser { get; set; }
        [Description("datetime")]
        public DateTime gkp_lastupdate { get; set; }
        [Description("int")]
        public int gkp_lastupuser { get; set; }
        [Description("nvarchar-50")]
        public string gkp_stokkodu { get; set; }
        /// <summary>
        /// gkp_stokkodu and gkp_birimno use the same tags as br_stokkodu and br_birimno in
        /// LANVEVIK_BIRIMLERI.
        /// </summary>
        [Description("int")]
        public int gkp_birimno { get; set; }
        [Description("nvarchar-25")]
        public string gkp_kod { get; set; }
        /// <summary>
        /// gkp_miktar is a decimal, so fractional quantities are kept on the C# side.
        /// </summary>
        [Description("float")]
        public decimal gkp_miktar { get; set; }
        [Description("bit")]
        public bool gkp_birincilambalaj { get; set; }
        /// <summary>
        /// gkp_satirno is an int, so line numbers are whole values.
        /// </summary>
        [Description("int")]
        public int gkp_satirno { get; set; }
        [Description("bit")]
        public bool gkp_IsActive { get; set; }
    }

}
