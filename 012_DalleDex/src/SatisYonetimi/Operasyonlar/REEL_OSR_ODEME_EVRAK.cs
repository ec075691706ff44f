/*
 * Holds one od header: creation and update stamps, a date, a series text and int sequence, a party
 * code, od_gumruk, an amount and od_onay. The constructor only forwards its SqlCommand to the
 * GenerateTables base.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ODEME_EVRAK : Structure.GenerateTables
    {
        public REEL_OSR_ODEME_EVRAK(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int od_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid od_guid {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime od_createdate {get;set;}
		[System.ComponentModel.Description("int")]
        public int od_createuser {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime od_lastupdate {get;set;}
		[System.ComponentModel.Description("int")]
        public int od_lastupuser {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime od_tarih {get;set;}
		/// <summary>
		/// Series and sequence are separate fields, so this class does not enforce uniqueness of a
		/// pair such as "A" and 12.
		/// </summary>
		[System.ComponentModel.Description("nvarchar-25")]
        public string od_evrakseri {get;set;}
		[System.ComponentModel.Description("int")]
        public int od_evraksira {get;set;}
		[System.ComponentModel.Description("nvarchar-25")]
        public string od_carikod {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool od_gumruk {get;set;}
		/// <summary>
		/// Stored on its own, not summed from REEL_OSR_ODEME_DETAY rows.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal od_tutar {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool od_onay {get;set;}
    }
}
