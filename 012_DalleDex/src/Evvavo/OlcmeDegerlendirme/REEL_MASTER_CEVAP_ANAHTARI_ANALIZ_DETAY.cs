/*
 * Declares a record pairing an nvarchar-5 string anlzdty_cevap with the int anlzdty_cevapsayisi
 * under the Guids anlzdty_sinavguid and anlzdty_cvpmsguid. Its key and Guid fields match
 * REEL_MASTER_CEVAP_ANAHTARI_ANALIZ, and it has no audit fields.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY : DalleDex.Structure.GenerateTables
    {
        public REEL_MASTER_CEVAP_ANAHTARI_ANALIZ_DETAY(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int anlzdty_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid anlzdty_sinavguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid anlzdty_cvpmsguid{get;set;}
        /// <summary>
        /// nvarchar-5 is the widest string marker among the OlcmeDegerlendirme classes here.
        /// </summary>
        [Description("nvarchar-5")]
        public string anlzdty_cevap{get;set;}
        [Description("int")]
        public int anlzdty_cevapsayisi{get;set;}
    }
}
