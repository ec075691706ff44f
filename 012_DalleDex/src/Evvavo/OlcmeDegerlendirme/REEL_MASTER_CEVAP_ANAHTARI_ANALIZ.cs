/*
 * Declares a record of three int counters, anlz_dogru, anlz_yanlis and anlz_bos, tied to the Guids
 * anlz_sinavguid and anlz_cvpmsguid. Unlike most classes here it has no guid, create or update
 * fields, only the int* anlz_id.
 */
namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_MASTER_CEVAP_ANAHTARI_ANALIZ : DalleDex.Structure.GenerateTables
    {
        public REEL_MASTER_CEVAP_ANAHTARI_ANALIZ(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("int*")]
        public int anlz_id{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid anlz_sinavguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid anlz_cvpmsguid{get;set;}
        [Description("int")]
        public int anlz_dogru{get;set;}
        [Description("int")]
        public int anlz_yanlis{get;set;}
        [Description("int")]
        public int anlz_bos{get;set;}
    }
}
