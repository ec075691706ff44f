/*
 * Declares a record of the strings unite_akademikyil, unite_kodu and unite_adi, an int
 * unite_sirano and three Guid links: unite_sinifduzeyi_guid, unite_ders_guid and unite_brans_guid.
 * It derives from DalleDex.Structure.GenerateTables, forwards its SqlCommand to that base and puts
 * its guid before its int* id.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_UNITELER : DalleDex.Structure.GenerateTables
    {
        public REEL_UNITELER(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid unite_guid{get;set;}
        [Description("int*")]
        public int unite_id{get;set;}
        [Description("datetime")]
        public System.DateTime unite_createdate{get;set;}
        [Description("int")]
        public int unite_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime unite_lastupdate{get;set;}
        [Description("int")]
        public int unite_lastupuser{get;set;}
        [Description("nvarchar-max")]
        public string unite_akademikyil{get;set;}
        [Description("nvarchar-max")]
        public string unite_kodu{get;set;}
        [Description("nvarchar-max")]
        public string unite_adi{get;set;}
        /// <summary>
        /// Unlike the akademikyil-and-sube pairs elsewhere, this class carries unite_akademikyil
        /// with no sube string.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid unite_sinifduzeyi_guid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid unite_ders_guid{get;set;}
        /// <summary>
        /// unite_sirano is an int, 0 until assigned.
        /// </summary>
        [Description("int")]
        public int unite_sirano{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid unite_brans_guid{get;set;}
    }
}
