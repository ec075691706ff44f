/*
 * Declares a record that links sod_sinifguid and sod_okulguid under the strings sod_akademikyil
 * and sod_sube. It also holds the ints sod_kontejyan and sod_sinifsubesayisi and the bool
 * sod_alanvarmi. It derives from DalleDex.Structure.GenerateTables and gives its constructor's
 * SqlCommand to that base.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SINIF_OKUL_DUZEYLERI : DalleDex.Structure.GenerateTables
    {
        public REEL_SINIF_OKUL_DUZEYLERI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sod_guid{get;set;}
        [Description("int*")]
        public int sod_id{get;set;}
        [Description("datetime")]
        public System.DateTime sod_createdate{get;set;}
        [Description("int")]
        public int sod_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime sod_lastupdate{get;set;}
        [Description("int")]
        public int sod_lastupuser{get;set;}
        [Description("nvarchar-max")]
        public string sod_akademikyil{get;set;}
        [Description("nvarchar-max")]
        public string sod_sube{get;set;}
        /// <summary>
        /// sod_sinifguid is a Guid, the same type as snf_guid in REEL_SINIFLAR.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sod_sinifguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sod_okulguid{get;set;}
        /// <summary>
        /// sod_kontejyan and sod_sinifsubesayisi are plain ints with no range check here, so zero
        /// or negative values pass through.
        /// </summary>
        [Description("int")]
        public int sod_kontejyan{get;set;}
        [Description("int")]
        public int sod_sinifsubesayisi{get;set;}
        [Description("int")]
        public bool sod_alanvarmi{get;set;}
    }
}
