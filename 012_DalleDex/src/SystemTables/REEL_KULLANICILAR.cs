/*
 * Declares a row of typed properties over GenerateTables, constructed only around a SqlCommand.
 * Every property starts with user_ and has a Description. The text columns use explicit lengths
 * from 50 up to 4000 instead of max, and the user_mail columns sit in the same row as the rest.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_KULLANICILAR : GenerateTables
    {
        public REEL_KULLANICILAR(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int user_id { get; set; }
        [Description("datetime")]
        public DateTime user_createdate { get; set; }
        [Description("int")]
        public int user_createuser { get; set; }
        [Description("datetime")]
        public DateTime user_lastupdate { get; set; }
        [Description("int")]
        public int user_lastupuser { get; set; }
        [Description("nvarchar-250")]
        public string user_kod { get; set; }
        [Description("nvarchar-500")]
        public string user_adi { get; set; }
        [Description("nvarchar-500")]
        public string user_email { get; set; }
        [Description("nvarchar-50")]
        public string user_cep { get; set; }
        /// <summary>
        /// user_sifre allows up to 4000 characters, the longest bound in this class.
        /// </summary>
        [Description("nvarchar-4000")]
        public string user_sifre { get; set; }
        /// <summary>
        /// user_pasif is an int rather than a bool, so it can hold values other than 0 and 1; this
        /// class puts no limit on them.
        /// </summary>
        [Description("int")]
        public int user_pasif { get; set; }
        [Description("int")]
        public int user_grupid { get; set; }
        [Description("int")]
        public int user_tip { get; set; }
        [Description("nvarchar-500")]
        public string user_tipkodu { get; set; }
        [Description("nvarchar-500")]
        public string user_menuadi { get; set; }
        [Description("nvarchar-500")]
        public string user_startupview { get; set; }
        [Description("int")]
        public int user_erpuserno { get; set; }
        [Description("nvarchar-500")]
        public string user_mailpostasunucusu { get; set; }
        [Description("nvarchar-500")]
        public string user_mailuser { get; set; }
        [Description("nvarchar-500")]
        public string user_mailpassword { get; set; }
        /// <summary>
        /// user_mailport is an int, while user_mailssl beside it is a bool tagged bit.
        /// </summary>
        [Description("int")]
        public int user_mailport { get; set; }
        [Description("bit")]
        public bool user_mailssl { get; set; }
    }
}
