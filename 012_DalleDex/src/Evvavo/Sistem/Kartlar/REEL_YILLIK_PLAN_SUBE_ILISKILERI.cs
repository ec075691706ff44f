/*
 * Declares a record linking four Guids, subeyplan_yillikplanguid, subeyplan_okulguid,
 * subeyplan_sinifsubeguid and subeyplan_sinifguid, under the nvarchar-max strings
 * subeyplan_akademikyil and subeyplan_sube. It derives from DalleDex.Structure.GenerateTables,
 * forwards its SqlCommand to that base and lists its guid before its int* id.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_YILLIK_PLAN_SUBE_ILISKILERI : DalleDex.Structure.GenerateTables
    {
        public REEL_YILLIK_PLAN_SUBE_ILISKILERI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid subeyplan_guid{get;set;}
        [Description("int*")]
        public int subeyplan_id{get;set;}
        [Description("datetime")]
        public System.DateTime subeyplan_createdate{get;set;}
        [Description("int")]
        public int subeyplan_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime subeyplan_lastupdate{get;set;}
        [Description("int")]
        public int subeyplan_lastupuser{get;set;}
        [Description("nvarchar-max")]
        public string subeyplan_akademikyil{get;set;}
        [Description("nvarchar-max")]
        public string subeyplan_sube{get;set;}
        /// <summary>
        /// subeyplan_yillikplanguid has the Guid type of yplan_guid in REEL_YILLIK_PLANLAR, and
        /// subeyplan_sinifsubeguid has that of snfsube_guid in REEL_SINIIF_SUBELERI; nothing here
        /// checks either.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid subeyplan_yillikplanguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid subeyplan_okulguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid subeyplan_sinifsubeguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid subeyplan_sinifguid{get;set;}
    }
}
