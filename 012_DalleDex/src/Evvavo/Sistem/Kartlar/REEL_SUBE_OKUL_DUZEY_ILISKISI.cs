/*
 * Declares a small record pairing the nvarchar-max string iliski_sube with the Guid
 * iliski_okulduzeyguid, plus a guid, an int* id and creation and update stamps. It derives from
 * DalleDex.Structure.GenerateTables and uses the SqlCommand only by passing it to that base.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SUBE_OKUL_DUZEY_ILISKISI : DalleDex.Structure.GenerateTables
    {
        public REEL_SUBE_OKUL_DUZEY_ILISKISI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid iliski_guid{get;set;}
        [Description("int*")]
        public int iliski_id{get;set;}
        [Description("datetime")]
        public System.DateTime iliski_createdate{get;set;}
        [Description("int")]
        public int iliski_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime iliski_lastupdate{get;set;}
        [Description("int")]
        public int iliski_lastupuser{get;set;}
        [Description("nvarchar-max")]
        public string iliski_sube{get;set;}
        /// <summary>
        /// Nothing in the class ties iliski_sube to iliski_okulduzeyguid; each is set on its own.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid iliski_okulduzeyguid{get;set;}
    }
}
