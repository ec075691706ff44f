/*
 * Holds one osr header: creation and update stamps, osr_tarih, project and osr_srmmerkezi codes,
 * depot, order-type, party, currency and address values, a document number, delivery data,
 * osr_coklucari, osr_baglanankur with its date, osr_onodemeyuzde, ProjectId and two YetkiliId
 * values. REEL_OSR_DETAY, REEL_OSR_MUSTERI_DETAY and REEL_OSR_ODEME_SARTLARI carry Guid fields of
 * the same type as osr_guid, and nothing here maintains those links. The constructor only forwards
 * its SqlCommand to the GenerateTables base.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_EVRAK : Structure.GenerateTables
    {
        public REEL_OSR_EVRAK(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int osr_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid osr_guid {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime osr_createdate {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_createuser {get;set;}
		/// <summary>
		/// osr_lastupdate and osr_lastupuser are non-nullable, so a header never edited still holds
		/// values here: DateTime.MinValue and 0 if never set.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
        public DateTime osr_lastupdate {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_lastupuser {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime osr_tarih {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string osr_projekodu {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string osr_srmmerkezi {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_depono {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_siparistipi {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string osr_carikod {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_dovizno {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_adresno {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string osr_belgeno {get;set;}
		[System.ComponentModel.Description("int")]
        public int osr_vade {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime osr_teslimtarihi {get;set;}
		[System.ComponentModel.Description("nvarchar-5")]
        public string osr_teslimturu {get;set;}
		/// <summary>
		/// A plain flag. The single osr_carikod stays present whatever its value, and this class
		/// reads no party codes from detail rows.
		/// </summary>
		[System.ComponentModel.Description("bit")]
        public bool osr_coklucari {get;set;}
		/// <summary>
		/// The date may be null while osr_baglanankur is a non-nullable decimal defaulting to 0, so
		/// a missing date and a 0 value can coexist.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> osr_baglanankurtarihi {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal osr_baglanankur {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal osr_onodemeyuzde {get;set;}
		/// <summary>
		/// ProjectId is a nullable int kept beside the text osr_projekodu, and setting one does not
		/// set the other.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public Nullable<int> ProjectId {get;set;}
		[System.ComponentModel.Description("nvarchar-255")]
        public string MusteriTemsilcisi {get;set;}
		/// <summary>
		/// Both YetkiliId values are non-nullable ints, so an unset one reads as 0.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int TedarikciCariHesapYetkiliId {get;set;}
		[System.ComponentModel.Description("int")]
        public int MusteriCariHesapYetkiliId {get;set;}
    }
}
