/*
 * Declares a per-user record holding the int kh_userid, the strings kh_tablename (nvarchar-500)
 * and kh_deger (nvarchar-2500), and the bit flag kh_default_value. It also has guid, int* id and
 * audit fields. The constructor passes its SqlCommand to DalleDex.Structure.GenerateTables and
 * stores nothing itself.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_KULLANICI_HAKLARI : DalleDex.Structure.GenerateTables
    {
        public REEL_KULLANICI_HAKLARI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int kh_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid kh_guid{get;set;}
        [Description("datetime")]
        public System.DateTime kh_createdate{get;set;}
        [Description("int")]
        public int kh_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime kh_lastupdate{get;set;}
        [Description("int")]
        public int kh_lastupuser{get;set;}
        /// <summary>
        /// kh_userid is an int like the createuser and lastupuser fields, not a Guid as most links
        /// here are.
        /// </summary>
        [Description("int")]
        public int kh_userid{get;set;}
        [Description("nvarchar-500")]
        public string kh_tablename{get;set;}
        [Description("nvarchar-2500")]
        public string kh_deger{get;set;}
        [Description("bit")]
        public bool kh_default_value{get;set;}
    }
}
