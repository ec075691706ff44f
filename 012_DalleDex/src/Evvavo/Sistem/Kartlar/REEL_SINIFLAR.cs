/*
 * Declares a plain record of the strings snf_kodu and snf_adi and the int snf_sirano, with a guid,
 * an int* id and creation and update stamps, deriving from DalleDex.Structure.GenerateTables. It
 * holds no Guid reference to any other record, unlike most classes in this namespace.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SINIFLAR : DalleDex.Structure.GenerateTables
    {
        public REEL_SINIFLAR(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snf_guid{get;set;}
        [Description("int*")]
        public int snf_id{get;set;}
        [Description("datetime")]
        public System.DateTime snf_createdate{get;set;}
        [Description("int")]
        public int snf_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime snf_lastupdate{get;set;}
        [Description("int")]
        public int snf_lastupuser{get;set;}
        [Description("nvarchar-max")]
        public string snf_kodu{get;set;}
        [Description("nvarchar-max")]
        public string snf_adi{get;set;}
        /// <summary>
        /// snf_sirano is a plain int, 0 until assigned.
        /// </summary>
        [Description("int")]
        public int snf_sirano{get;set;}
    }
}
