/*
 * Holds one oddty row linking, through Guids, an evrak record, a talep detail row and an osr
 * header. It also stores type, kind and borclanma numbers, oddty_taksitsayisi, a due date, an
 * amount, an approval flag and a row number. The constructor only forwards its SqlCommand.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_ODEME_DETAY : Structure.GenerateTables
    {
        public REEL_OSR_ODEME_DETAY(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int oddty_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oddty_guid {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oddty_evrakguid {get;set;}
		/// <summary>
		/// Same type and naming pattern as otdty_guid in REEL_OSR_ODEME_TALEP_DETAY; no existence
		/// check is made.
		/// </summary>
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oddty_talepdtyguid {get;set;}
		[System.ComponentModel.Description("int")]
        public int oddty_odemetipi {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oddty_osrguid {get;set;}
		[System.ComponentModel.Description("int")]
        public int oddty_odemecinsi {get;set;}
		/// <summary>
		/// Not applied to oddty_tutar: a count of 3 with 900 stored keeps one value of 900, with no
		/// split here.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int oddty_taksitsayisi {get;set;}
		[System.ComponentModel.Description("int")]
        public int oddty_borclanmatipi {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime oddty_vade {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal oddty_tutar {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool oddty_onayli {get;set;}
		[System.ComponentModel.Description("int")]
        public int oddty_satirno {get;set;}
    }
}
