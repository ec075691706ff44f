/*
 * Holds one OsrMusteriDetay line tied through OsrGuid to a header. It joins party fields (code,
 * depot, currency, address, document number, Vade, delivery) with item fields (stock id and code,
 * quantity, price, tax, FiyatProjeId, date, notes, row number, proforma Guid, PaketKodu). The
 * party fields repeat the names and type strings of REEL_OSR_EVRAK's osr_ fields, and
 * REEL_OSR_DETAY points back through its own OsrMusteriDetayGuid. No syncing happens here.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_MUSTERI_DETAY : Structure.GenerateTables
    {
        public REEL_OSR_MUSTERI_DETAY(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int Id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrMusteriDetayGuid {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrGuid {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string CariKod {get;set;}
		[System.ComponentModel.Description("int")]
        public int DepoNo {get;set;}
		[System.ComponentModel.Description("int")]
        public int DovizNo {get;set;}
		[System.ComponentModel.Description("int")]
        public int AdresNo {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string BelgeNo {get;set;}
		[System.ComponentModel.Description("int")]
        public int Vade {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime TeslimTarihi {get;set;}
		[System.ComponentModel.Description("nvarchar-5")]
        public string TeslimTuru {get;set;}
		/// <summary>
		/// StockId and StokKodu sit side by side, and nothing checks that they refer to the same
		/// stock.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int StockId {get;set;}
		[System.ComponentModel.Description("nvarchar-25")]
        public string StokKodu {get;set;}
		/// <summary>
		/// There is no amount field, so a total such as Miktar 4 times BirimFiyat 12.5, giving 50,
		/// must be computed by the caller.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal Miktar {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal BirimFiyat {get;set;}
		[System.ComponentModel.Description("int")]
        public int VergiPointer {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal Vergi {get;set;}
		[System.ComponentModel.Description("int")]
        public int FiyatProjeId {get;set;}
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> MusteriAfisTarihi {get;set;}
		[System.ComponentModel.Description("nvarchar-4001")]
        public string Aciklama {get;set;}
		[System.ComponentModel.Description("nvarchar-4001")]
        public string Aciklama2 {get;set;}
		/// <summary>
		/// A plain int, so duplicate or zero row numbers under one OsrGuid are not rejected here.
		/// </summary>
		[System.ComponentModel.Description("int")]
        public int SatirNo {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ProformaGuid {get;set;}
		[System.ComponentModel.Description("nvarchar-50")]
        public string PaketKodu {get;set;}
    }
}
