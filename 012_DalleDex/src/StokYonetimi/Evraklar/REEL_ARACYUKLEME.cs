/*
 * Holds one document header with ar_ prefixed columns, built on GenerateTables. It carries
 * creation and update audit values, a date, a depot number, a series and sequence pair, a revision
 * count and two bit flags, and each Description string names the column's SQL Server type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Evraklar
{
    public class REEL_ARACYUKLEME : GenerateTables
    {
        /// <summary>
        /// Passes only km to the base constructor.
        /// </summary>
        public REEL_ARACYUKLEME(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int ar_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ar_guid { get; set; }
        [Description("datetime")]
        public DateTime ar_createdate { get; set; }
        [Description("int")]
        public int ar_createuser { get; set; }
        [Description("datetime")]
        public DateTime ar_lastupdate { get; set; }
        [Description("int")]
        public int ar_lastupuser { get; set; }
        [Description("datetime")]
        public DateTime ar_tarih { get; set; }
        [Description("int")]
        public int ar_depono { get; set; }
        /// <summary>
        /// ar_evrakseri is text tagged nvarchar-100, while ar_evraksira is an int, so a header
        /// pairs a text series with a numeric sequence.
        /// </summary>
        [Description("nvarchar-100")]
        public string ar_evrakseri { get; set; }
        [Description("int")]
        public int ar_evraksira { get; set; }
        /// <summary>
        /// ar_yuklemeiade and ar_killitli are bools tagged bit, so each holds only true or false.
        /// </summary>
        [Description("bit")]
        public bool ar_yuklemeiade { get; set; }
        [Description("int")]
        public int ar_revizesayisi { get; set; }
        [Description("bit")]
        public bool ar_killitli { get; set; }
    }

}
