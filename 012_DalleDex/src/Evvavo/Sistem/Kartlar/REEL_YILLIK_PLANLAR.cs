/*
 * Declares a record built around the int yplan_dersno that holds the Guids yplan_unite,
 * yplan_konu, yplan_altkonu, yplan_kazanim, yplan_ozetguid and yplan_sinifsubeguid. It also has
 * two nvarchar-max text fields and two bit flags. It derives from
 * DalleDex.Structure.GenerateTables, passes its SqlCommand to that base and lists its guid before
 * its int* id.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_YILLIK_PLANLAR : DalleDex.Structure.GenerateTables
    {
        public REEL_YILLIK_PLANLAR(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_guid{get;set;}
        [Description("int*")]
        public int yplan_id{get;set;}
        [Description("datetime")]
        public System.DateTime yplan_createdate{get;set;}
        [Description("int")]
        public int yplan_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime yplan_lastupdate{get;set;}
        [Description("int")]
        public int yplan_lastupuser{get;set;}
        [Description("int")]
        public int yplan_dersno{get;set;}
        /// <summary>
        /// yplan_unite, yplan_konu, yplan_altkonu and yplan_kazanim are Guids, even though their
        /// names lack the guid suffix that most link fields here carry.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_unite{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_konu{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_altkonu{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_kazanim{get;set;}
        /// <summary>
        /// yplan_ozetguid shares its type with yplano_ozetguid in REEL_YILLIK_PLANLAR_OZET.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_ozetguid{get;set;}
        [Description("nvarchar-max")]
        public string yplan_ogrenme_ogretmen_yontem_ve_teknikleri{get;set;}
        [Description("nvarchar-max")]
        public string yplan_unitede_gecen_kavramlar{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplan_sinifsubeguid{get;set;}
        /// <summary>
        /// Both flags are bools, false until set.
        /// </summary>
        [Description("bit")]
        public bool yplan_aktarildi{get;set;}
        [Description("bit")]
        public bool yplan_islenmedurumu{get;set;}
    }
}
