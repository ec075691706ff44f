/*
 * Holds one ot header: creation and update stamps, a date, a series text and int sequence, a party
 * code and a currency number. Unlike REEL_OSR_ODEME_EVRAK, it has no amount or approval field. The
 * constructor only forwards its SqlCommand to the GenerateTables base.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ODEME_TALEP_EVRAK : Structure.GenerateTables
    {
        public REEL_OSR_ODEME_TALEP_EVRAK(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int ot_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ot_guid {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime ot_createdate {get;set;}
		[System.ComponentModel.Description("int")]
        public int ot_createuser {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime ot_lastupdate {get;set;}
		[System.ComponentModel.Description("int")]
        public int ot_lastupuser {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime ot_tarih {get;set;}
		[System.ComponentModel.Description("nvarchar-25")]
        public string ot_evrakseri {get;set;}
		[System.ComponentModel.Description("int")]
        public int ot_evraksira {get;set;}
		[System.ComponentModel.Description("nvarchar-25")]
        public string ot_carikod {get;set;}
		/// <summary>
		/// Held once per header, while each REEL_OSR_ODEME_TALEP_DETAY row keeps its own
		/// otdty_gumrukbelgedovizno.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int ot_dovizno {get;set;}
    }
}
