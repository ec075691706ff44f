/*
 * Declares a record of three Guid links (yplano_sinifduzeyiguid, yplano_dersguid and
 * yplano_bransguid), the strings yplano_kodu and yplano_adi, its own yplano_ozetguid, the strings
 * yplan_akademikyilkodu and yplan_subekodu, and the int yplano_yillik_ders_saati. It derives from
 * DalleDex.Structure.GenerateTables and forwards its SqlCommand to that base.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_YILLIK_PLANLAR_OZET : DalleDex.Structure.GenerateTables
    {
        public REEL_YILLIK_PLANLAR_OZET(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplano_guid{get;set;}
        [Description("int*")]
        public int yplano_id{get;set;}
        [Description("datetime")]
        public System.DateTime yplano_createdate{get;set;}
        [Description("int")]
        public int yplano_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime yplano_lastupdate{get;set;}
        [Description("int")]
        public int yplano_lastupuser{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplano_sinifduzeyiguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplano_dersguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplano_bransguid{get;set;}
        [Description("nvarchar-max")]
        public string yplano_kodu{get;set;}
        [Description("nvarchar-max")]
        public string yplano_adi{get;set;}
        /// <summary>
        /// yplano_ozetguid is separate from yplano_guid; REEL_YILLIK_PLANLAR holds a Guid named
        /// yplan_ozetguid of the same type.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid yplano_ozetguid{get;set;}
        /// <summary>
        /// Names here mix the yplan_ and yplano_ prefixes, so refer to each exactly as spelled.
        /// </summary>
        [Description("nvarchar-max")]
        public string yplan_akademikyilkodu{get;set;}
        [Description("nvarchar-max")]
        public string yplan_subekodu{get;set;}
        [Description("int")]
        public int yplano_yillik_ders_saati{get;set;}
    }
}
