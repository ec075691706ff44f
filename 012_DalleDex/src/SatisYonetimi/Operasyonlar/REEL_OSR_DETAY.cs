/*
 * Holds one dty line: stock code and StockId, quantity, unit, prices, tax, currency and list
 * numbers, delivery and depot dates, status values, batch and free text. Each property has a SQL
 * type string. Values are only stored, and no property is computed from another. The constructor
 * does nothing but pass its SqlCommand to the GenerateTables base. dty_osrguid and
 * OsrMusteriDetayGuid hold Guids of the same type as osr_guid in REEL_OSR_EVRAK and
 * OsrMusteriDetayGuid in REEL_OSR_MUSTERI_DETAY, and no link is checked here.
 */
using System;
using System.Data.SqlClient;
using Reel.Entities;

namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_DETAY : Structure.GenerateTables
    {
        public REEL_OSR_DETAY(SqlCommand km) : base(km) { }
		[System.ComponentModel.Description("int*")]
        public int dty_id {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid dty_guid {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid dty_osrguid {get;set;}
		[System.ComponentModel.Description("nvarchar-25")]
        public string dty_stokkodu {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal dty_miktar {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_birimno {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal dty_birimfiyat {get;set;}
		/// <summary>
		/// dty_tutar is set on its own. With dty_miktar 10 and dty_birimfiyat 2.5, it stays at
		/// whatever the caller assigned, not 25.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal dty_tutar {get;set;}
		[System.ComponentModel.Description("datetime")]
        public DateTime dty_teslimtarihi {get;set;}
		[System.ComponentModel.Description("nvarchar-5")]
        public string dty_teslimturu {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_vergipointer {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal dty_vergi {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_dovizno {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_listeno {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal dty_satisbirimfiyati {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_satislisteno {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal dty_alicisatisfiyati {get;set;}
		/// <summary>
		/// Nullable, unlike dty_teslimtarihi, so an unset value stays null rather than
		/// DateTime.MinValue.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> dty_aliciafistarihi {get;set;}
		[System.ComponentModel.Description("nvarchar-4001")]
        public string dty_aciklama {get;set;}
		[System.ComponentModel.Description("nvarchar-4001")]
        public string dty_aciklama2 {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_satirno {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_depono {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid dty_proformaguid {get;set;}
		/// <summary>
		/// dty_teslimmiktari is kept apart from dty_miktar and dty_kapatildi. With 10 ordered and
		/// 10 delivered, dty_kapatildi stays false until a caller sets it.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal dty_teslimmiktari {get;set;}
		[System.ComponentModel.Description("bit")]
        public bool dty_kapatildi {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_statu {get;set;}
		[System.ComponentModel.Description("int")]
        public int dty_kalitestatu {get;set;}
		[System.ComponentModel.Description("nvarchar-100")]
        public string dty_partino {get;set;}
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> dty_skt {get;set;}
		/// <summary>
		/// dty_depobaslangic and dty_depobitis are each nullable and are not compared, so either
		/// may be null alone.
		/// </summary>
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> dty_depobaslangic {get;set;}
		[System.ComponentModel.Description("datetime")]
        public Nullable<DateTime> dty_depobitis {get;set;}
		[System.ComponentModel.Description("nvarchar-255")]
        public string dty_etdbilgisi {get;set;}
		/// <summary>
		/// dty_tlsatisbirimfiyati is stored, not derived from dty_satisbirimfiyati and dty_kur.
		/// With 5 and 30, this class does not turn it into 150.
		/// </summary>
		[System.ComponentModel.Description("float")]
        public decimal dty_kur {get;set;}
		[System.ComponentModel.Description("float")]
        public decimal dty_tlsatisbirimfiyati {get;set;}
		[System.ComponentModel.Description("nvarchar-255")]
        public string dty_musteritemsilcisi {get;set;}
		[System.ComponentModel.Description("int")]
        public int StockId {get;set;}
		[System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid OsrMusteriDetayGuid {get;set;}
    }
}
