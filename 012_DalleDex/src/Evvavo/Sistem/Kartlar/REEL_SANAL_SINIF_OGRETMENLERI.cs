/*
 * Declares a record tying together the Guids sanalsnf_ogr_ogretmenguid, sanalsnf_ogr_subeguid,
 * sanalsnf_ogr_sanalsinifguid, sanalsnf_ogr_dersguid and sanalsnf_ogr_bransguid. It also holds the
 * strings sanalsnf_ogr_akademikyil and sanalsnf_ogr_sube and the decimal
 * sanalsnf_ogr_haftalik_ders_saati. It derives from DalleDex.Structure.GenerateTables, forwards
 * the SqlCommand to that base and lists its guid before its int* id.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SANAL_SINIF_OGRETMENLERI : DalleDex.Structure.GenerateTables
    {
        public REEL_SANAL_SINIF_OGRETMENLERI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sanalsnf_ogr_guid{get;set;}
        [Description("int*")]
        public int sanalsnf_ogr_id{get;set;}
        [Description("datetime")]
        public System.DateTime sanalsnf_ogr_createdate{get;set;}
        [Description("int")]
        public int sanalsnf_ogr_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime sanalsnf_ogr_lastupdate{get;set;}
        [Description("int")]
        public int sanalsnf_ogr_lastupuser{get;set;}
        /// <summary>
        /// Both strings carry nvarchar-max and, like any C# string property, stay null until set.
        /// </summary>
        [Description("nvarchar-max")]
        public string sanalsnf_ogr_akademikyil{get;set;}
        [Description("nvarchar-max")]
        public string sanalsnf_ogr_sube{get;set;}
        /// <summary>
        /// Each link is a non-nullable Guid, so the object itself has no null state for them.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sanalsnf_ogr_ogretmenguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sanalsnf_ogr_subeguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sanalsnf_ogr_sanalsinifguid{get;set;}
        [Description("float")]
        public decimal sanalsnf_ogr_haftalik_ders_saati{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sanalsnf_ogr_dersguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sanalsnf_ogr_bransguid{get;set;}
    }
}
