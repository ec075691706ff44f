/*
 * Holds one alsdty row: its own Guid, a Guid for a dty line, party, depot, currency and address
 * numbers, a document number, delivery data, a quantity and a proforma Guid. The constructor only
 * forwards its SqlCommand to the GenerateTables base.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ALICI_DETAY : Structure.GenerateTables
    {
        public REEL_OSR_ALICI_DETAY(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int alsdty_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid alsdty_guid {get;set;}
		/// <summary>
		/// Has the same Guid type as dty_guid in REEL_OSR_DETAY, but nothing here checks that such
		/// a line exists.
		/// </summary>
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid alsdty_dtyguid {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string alsdty_carikod {get;set;}
		[System.ComponentModel.Description("int")]
        public int alsdty_depono {get;set;}
		[System.ComponentModel.Description("int")]
        public int alsdty_dovizno {get;set;}
		[System.ComponentModel.Description("int")]
        public int alsdty_adresno {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string alsdty_belgeno {get;set;}
		/// <summary>
		/// alsdty_vade is an int, while oddty_vade in REEL_OSR_ODEME_DETAY is a DateTime, so a
		/// value cannot pass directly between them.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int alsdty_vade {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime alsdty_teslimtarihi {get;set;}
		[System.ComponentModel.Description("nvarchar-5")]
        public string alsdty_teslimturu {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal alsdty_miktar {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid alsdty_proformaguid {get;set;}
    }
}
