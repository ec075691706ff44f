/*
 * Declares a column set that opens like REEL_FINANS_BANKALAR, with a code, two text fields and a
 * type text, then adds two DateTime columns, a second type text and an extra int beside the int
 * and decimal that BANKALAR also has. Construction only forwards the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_KREDILER : GenerateTables
    {
        public REEL_FINANS_KREDILER(SqlCommand km) : base(km)
        { }

        [Description("int*")]
        public int kredi_id { get; set; }

        /// <summary>
        /// kredi_guid is the only Guid here; REEL_FINANS_KREDILER_TAKSITTABLOSU carries a Guid
        /// column of the same type, kreditaksit_krediguid, and nothing in either class ties the two
        /// together.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid kredi_guid { get; set; }

        [Description("datetime")]
        public DateTime kredi_createdate { get; set; }

        [Description("int")]
        public int kredi_createuser { get; set; }

        [Description("datetime")]
        public DateTime kredi_lastupdate { get; set; }

        [Description("int")]
        public int kredi_lastupuser { get; set; }

        [Description("nvarchar-100")]
        public string kredi_carikod { get; set; }

        [Description("nvarchar-100")]
        public string kredi_bankakodu { get; set; }

        [Description("nvarchar-1000")]
        public string kredi_bankaadi { get; set; }

        [Description("nvarchar-100")]
        public string kredi_kreditipi { get; set; }

        [Description("datetime")]
        public DateTime kredi_acilistarihi { get; set; }

        [Description("int")]
        public int kredi_doviz { get; set; }

        [Description("float")]
        public decimal kredi_tutar { get; set; }

        [Description("nvarchar-100")]
        public string kredi_vadetipi { get; set; }

        [Description("int")]
        public int kredi_taksitsayisi { get; set; }

        /// <summary>
        /// Both DateTime columns are value types, so an unset kredi_kapanistarihi reads as
        /// DateTime.MinValue, not null; the class has no way to hold an absent date.
        /// </summary>
        [Description("datetime")]
        public DateTime kredi_kapanistarihi { get; set; }
    }
}
