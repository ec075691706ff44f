/*
 * Declares a record linking two Guids, cvpbec_cvpmsguid and cvpbbec_becguid, alongside its own
 * guid, an int* id and creation and update stamps. It adds nothing to
 * DalleDex.Structure.GenerateTables beyond passing the SqlCommand to its constructor.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_MASTER_CEVAP_ANAHTARI_BECERILER : DalleDex.Structure.GenerateTables
    {
        public REEL_MASTER_CEVAP_ANAHTARI_BECERILER(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int cvpbec_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpbec_guid{get;set;}
        [Description("datetime")]
        public System.DateTime cvpbec_createdate{get;set;}
        [Description("int")]
        public int cvpbec_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime cvpbec_lastupdate{get;set;}
        [Description("int")]
        public int cvpbec_lastupuser{get;set;}
        /// <summary>
        /// Both link fields are non-nullable Guids, so the object can't hold a missing link as
        /// null.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpbec_cvpmsguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpbbec_becguid{get;set;}
    }
}
