/*
 * Declares the column set of one table as settable properties, each tagged with a Description
 * string naming a SQL Server type, with any length after a hyphen. Every class in this group opens
 * with the same six columns: _id, _guid, _createdate, _createuser, _lastupdate and _lastupuser.
 * The constructor only hands the SqlCommand to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_BANKALAR : GenerateTables
    {
        public REEL_FINANS_BANKALAR(SqlCommand km) : base(km)
        { }

        /// <summary>
        /// The asterisk sets this tag apart from the plain int columns; in every class here it sits
        /// only on the _id property.
        /// </summary>
        [Description("int*")]
        public int banka_id { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid banka_guid { get; set; }

        [Description("datetime")]
        public DateTime banka_createdate { get; set; }

        [Description("int")]
        public int banka_createuser { get; set; }

        [Description("datetime")]
        public DateTime banka_lastupdate { get; set; }

        [Description("int")]
        public int banka_lastupuser { get; set; }

        [Description("nvarchar-100")]
        public string banka_carikod { get; set; }

        [Description("nvarchar-100")]
        public string banka_bankakodu { get; set; }

        [Description("nvarchar-1000")]
        public string banka_bankaadi { get; set; }

        [Description("nvarchar-100")]
        public string banka_hesaptipi { get; set; }

        [Description("int")]
        public int banka_doviz { get; set; }

        [Description("float")]
        public decimal banka_tutar { get; set; }
    }
}
