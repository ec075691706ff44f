/*
 * Declares a record joining five Guids (snfders_bransguid, snfders_okulduzeyiguid,
 * snfders_sinifduzeyiguid, snfders_dersguid and snfders_alanguid) under the strings
 * snfders_akademikyil and snfders_sube. It also holds two code strings and two decimal values. It
 * derives from DalleDex.Structure.GenerateTables, passes the SqlCommand to that base and keeps its
 * int* id before its guid.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SINIF_DERS_ILISKILERI : DalleDex.Structure.GenerateTables
    {
        public REEL_SINIF_DERS_ILISKILERI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int snfders_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfders_guid{get;set;}
        [Description("datetime")]
        public System.DateTime snfders_createdate{get;set;}
        [Description("int")]
        public int snfders_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime snfders_lastupdate{get;set;}
        [Description("int")]
        public int snfders_lastupuser{get;set;}
        /// <summary>
        /// snfders_akademikyil and snfders_sube are nvarchar-max strings, the same pair held by
        /// several other classes here, such as REEL_SINIF_OKUL_DUZEYLERI and
        /// REEL_SANAL_SINIF_OGRETMENLERI.
        /// </summary>
        [Description("nvarchar-max")]
        public string snfders_akademikyil{get;set;}
        [Description("nvarchar-max")]
        public string snfders_sube{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfders_bransguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfders_okulduzeyiguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfders_sinifduzeyiguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfders_dersguid{get;set;}
        /// <summary>
        /// snfders_kodu and snfders_diskaynakkodu are two separate nvarchar-max strings, and
        /// nothing in the class ties one to the other.
        /// </summary>
        [Description("nvarchar-max")]
        public string snfders_kodu{get;set;}
        [Description("nvarchar-max")]
        public string snfders_diskaynakkodu{get;set;}
        [Description("float")]
        public decimal snfders_ongorulenhaftaderssayisi{get;set;}
        [Description("float")]
        public decimal snfders_dershaftasi{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfders_alanguid{get;set;}
    }
}
