/*
 * Declares a column set with exactly the layout of REEL_FINANS_BANKALAR, with the same types,
 * lengths and order, under the kasa_ prefix instead of banka_. The constructor only forwards the
 * SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_KASALAR : GenerateTables
    {
        public REEL_FINANS_KASALAR(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int kasa_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid kasa_guid { get; set; }

        [Description("datetime")]
        public DateTime kasa_createdate { get; set; }

        [Description("int")]
        public int kasa_createuser { get; set; }

        [Description("datetime")]
        public DateTime kasa_lastupdate { get; set; }

        [Description("int")]
        public int kasa_lastupuser { get; set; }

        [Description("nvarchar-100")]
        public string kasa_carikod { get; set; }

        [Description("nvarchar-100")]
        public string kasa_kasakodu { get; set; }

        [Description("nvarchar-1000")]
        public string kasa_kasaadi { get; set; }

        [Description("nvarchar-100")]
        public string kasa_hesaptipi { get; set; }

        /// <summary>
        /// kasa_doviz is an int, not text, so an unset value reads as 0.
        /// </summary>
        [Description("int")]
        public int kasa_doviz { get; set; }

        /// <summary>
        /// kasa_tutar is a decimal under a float tag; the tag text is not derived from the property
        /// type.
        /// </summary>
        [Description("float")]
        public decimal kasa_tutar { get; set; }
    }
}
