/*
 * Declares a record linking three Guids, sube_ogretmen_ders_guid, sube_ogretmen_ogretmen_guid and
 * sube_ogretmen_sube_guid. It also holds the decimal sube_ogretmen_haftalik_ders_saati and the bit
 * flag sube_ogretmen_sorumlumu. It derives from DalleDex.Structure.GenerateTables and forwards its
 * SqlCommand to that base.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SUBE_OGRETMENLERI : DalleDex.Structure.GenerateTables
    {
        public REEL_SUBE_OGRETMENLERI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int sube_ogretmen_id{get;set;}
        /// <summary>
        /// The int* id comes before the guid in this class.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sube_ogretmen_guid{get;set;}
        [Description("datetime")]
        public System.DateTime sube_ogretmen_createdate{get;set;}
        [Description("int")]
        public int sube_ogretmen_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime sube_ogretmen_lastupdate{get;set;}
        [Description("int")]
        public int sube_ogretmen_lastupuser{get;set;}
        [Description("float")]
        public decimal sube_ogretmen_haftalik_ders_saati{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sube_ogretmen_ders_guid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sube_ogretmen_ogretmen_guid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid sube_ogretmen_sube_guid{get;set;}
        /// <summary>
        /// sube_ogretmen_sorumlumu is a plain bool, so it reads false both when set to false and
        /// when never assigned.
        /// </summary>
        [Description("bit")]
        public bool sube_ogretmen_sorumlumu{get;set;}
    }
}
