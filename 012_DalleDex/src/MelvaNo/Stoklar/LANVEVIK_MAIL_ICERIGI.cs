/*
 * Describes one record on a GenerateTables subclass, keyed by the starred Guid mail_guid and
 * carrying creation and last-update stamps, each with a user id int beside it.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.MelvaNo.Stoklar
{
    public class LANVEVIK_MAIL_ICERIGI : DalleDex.Structure.GenerateTables
    {
        public LANVEVIK_MAIL_ICERIGI(SqlCommand km) : base(km) { }

        [DescriptionAttribute("UNIQUEIDENTIFIER*")]
        public Guid mail_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime mail_createdate { get; set; }

        [DescriptionAttribute("int")]
        public int mail_userid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime mail_lastupdate { get; set; }

        [DescriptionAttribute("int")]
        public int mail_lastupuserid { get; set; }

        /// <summary>
        /// mail_icerigi is declared nvarchar-500, the widest bound in this class; mail_carikod and
        /// mail_stokkodu are nvarchar-100.
        /// </summary>
        [DescriptionAttribute("nvarchar-500")]
        public string mail_icerigi { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string mail_carikod { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string mail_stokkodu { get; set; }
    }
}
