/*
 * Declares a column set of four nvarchar-max texts and two DateTime columns after the shared six
 * leading ones. Construction only forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_SICIL_GAZETE_BILGILERI : GenerateTables
    {
        public REEL_FINANS_SICIL_GAZETE_BILGILERI(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int sgb_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sgb_guid { get; set; }

        [Description("datetime")]
        public DateTime sgb_createdate { get; set; }

        [Description("int")]
        public int sgb_createuser { get; set; }

        [Description("datetime")]
        public DateTime sgb_lastupdate { get; set; }

        [Description("int")]
        public int sgb_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string sgb_carikod { get; set; }

        [Description("nvarchar-max")]
        public string sgb_ilannedeni { get; set; }

        [Description("datetime")]
        public DateTime sgb_ilantarihi { get; set; }

        /// <summary>
        /// sgb_sayi is text rather than a number, so any characters and leading zeros are kept as
        /// given.
        /// </summary>
        [Description("nvarchar-max")]
        public string sgb_sayi { get; set; }

        /// <summary>
        /// Neither date is nullable, and this class does not order one against the other.
        /// </summary>
        [Description("datetime")]
        public DateTime sgb_tesciltarihi { get; set; }

        [Description("nvarchar-max")]
        public string sgb_aciklama { get; set; }
    }
}
