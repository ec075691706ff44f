/*
 * Declares a record of six nvarchar-max strings, sube_kod through sube_sorumlulukmerkezi, an int
 * sube_sirano and one Guid link, sube_okulguid, plus int* id, guid and audit fields. Like its
 * siblings it derives from DalleDex.Structure.GenerateTables and only forwards the SqlCommand
 * given to its constructor.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SUBELER : DalleDex.Structure.GenerateTables
    {
        public REEL_SUBELER(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int sube_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sube_guid{get;set;}
        [Description("datetime")]
        public System.DateTime sube_createdate{get;set;}
        [Description("int")]
        public int sube_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime sube_lastupdate{get;set;}
        [Description("int")]
        public int sube_lastupuser{get;set;}
        /// <summary>
        /// All six strings start null, and each is marked nvarchar-max, so none has a length in its
        /// marker.
        /// </summary>
        [Description("nvarchar-max")]
        public string sube_kod{get;set;}
        [Description("nvarchar-max")]
        public string sube_adi{get;set;}
        [Description("nvarchar-max")]
        public string sube_adres{get;set;}
        [Description("nvarchar-max")]
        public string sube_il{get;set;}
        [Description("nvarchar-max")]
        public string sube_ilce{get;set;}
        [Description("nvarchar-max")]
        public string sube_sorumlulukmerkezi{get;set;}
        [Description("int")]
        public int sube_sirano{get;set;}
        /// <summary>
        /// sube_okulguid is the only Guid here other than the record's own sube_guid.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sube_okulguid{get;set;}
    }
}
