/*
 * Declares a record with identity and audit fields and four Guids: cvpms_sinavguid, cvpms_sdlguid,
 * cvpms_oturumguid and its own cvpms_guid. It also holds the ints cvpms_soruno and
 * cvpms_zorlukseviyesi and three nvarchar-2 strings. As in every class in this document, the
 * constructor only forwards the SqlCommand to DalleDex.Structure.GenerateTables.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_MASTER_CEVAP_ANAHTARI : DalleDex.Structure.GenerateTables
    {
        public REEL_MASTER_CEVAP_ANAHTARI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int cvpms_id{get;set;}
        /// <summary>
        /// Several other classes here hold a Guid named with this cvpms prefix, such as
        /// cvp_cvpmsguid and anlz_cvpmsguid.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpms_guid{get;set;}
        [Description("datetime")]
        public System.DateTime cvpms_createdate{get;set;}
        [Description("int")]
        public int cvpms_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime cvpms_lastupdate{get;set;}
        [Description("int")]
        public int cvpms_lastupuser{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpms_sinavguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpms_sdlguid{get;set;}
        [Description("int")]
        public int cvpms_soruno{get;set;}
        [Description("nvarchar-2")]
        public string cvpms_dogrucevap1{get;set;}
        [Description("nvarchar-2")]
        public string cvpms_dogrucevap2{get;set;}
        [Description("nvarchar-2")]
        public string cvpms_dogrucevap3{get;set;}
        [Description("int")]
        public int cvpms_zorlukseviyesi{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid cvpms_oturumguid{get;set;}
    }
}
