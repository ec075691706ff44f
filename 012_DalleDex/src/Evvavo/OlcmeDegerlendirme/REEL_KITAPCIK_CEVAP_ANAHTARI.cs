/*
 * Declares a record type whose auto-properties each carry a Description string naming a SQL Server
 * type. It holds identity and audit fields, the Guid cvp_cvpmsguid, the string cvp_kitapcikadi,
 * the int cvp_soruno and three strings cvp_dogrucevap1 to cvp_dogrucevap3. It derives from
 * DalleDex.Structure.GenerateTables, passes its SqlCommand to that base constructor and keeps no
 * other state.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_KITAPCIK_CEVAP_ANAHTARI : DalleDex.Structure.GenerateTables
    {
        public REEL_KITAPCIK_CEVAP_ANAHTARI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        /// <summary>
        /// Only cvp_id has the int* marker in this class.
        /// </summary>
        [Description("int*")]
        public int cvp_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvp_guid{get;set;}
        [Description("datetime")]
        public System.DateTime cvp_createdate{get;set;}
        [Description("int")]
        public int cvp_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime cvp_lastupdate{get;set;}
        [Description("int")]
        public int cvp_lastupuser{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvp_cvpmsguid{get;set;}
        /// <summary>
        /// The nvarchar-2 text is shared by cvp_kitapcikadi and all three cvp_dogrucevap strings.
        /// </summary>
        [Description("nvarchar-2")]
        public string cvp_kitapcikadi{get;set;}
        [Description("int")]
        public int cvp_soruno{get;set;}
        [Description("nvarchar-2")]
        public string cvp_dogrucevap1{get;set;}
        [Description("nvarchar-2")]
        public string cvp_dogrucevap2{get;set;}
        [Description("nvarchar-2")]
        public string cvp_dogrucevap3{get;set;}
    }
}
