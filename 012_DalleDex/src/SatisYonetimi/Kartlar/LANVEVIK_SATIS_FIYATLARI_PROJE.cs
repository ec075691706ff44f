/*
 * Carries one row of per-project columns as typed properties with SQL type strings attached.
 * Unlike the other classes here, it takes a second constructor argument and forwards it with the
 * SqlCommand to GenerateTables. It mixes nullable audit columns, which stay null until set, with
 * tinyint codes held as byte and two nullable date columns.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Kartlar
{
    public class LANVEVIK_SATIS_FIYATLARI_PROJE : GenerateTables
    {
        /// <summary>
        /// Both arguments go to the base unchanged; whatever create switches is decided in
        /// GenerateTables, not here.
        /// </summary>
        public LANVEVIK_SATIS_FIYATLARI_PROJE(SqlCommand km, bool create) : base(km, create) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }
        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }
        [System.ComponentModel.Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte FiyatTipi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string StokKodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string ProjeKodu { get; set; }
        /// <summary>
        /// ListeNo, DovizNo and AlternatifDovizNo are byte, so each is limited to 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte ListeNo { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal Fiyat { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte DovizNo { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal AlternatifFiyat { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public byte AlternatifDovizNo { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal Kur { get; set; }
        /// <summary>
        /// SQL date keeps no time of day, so any time part set on this DateTime is dropped once the
        /// value is stored in such a column. Null is allowed here, as it is for BitisTarihi.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime? BaslangicTarihi { get; set; }
        [System.ComponentModel.Description("date")]
        public DateTime? BitisTarihi { get; set; }
        /// <summary>
        /// StockId and ProjectId sit beside the StokKodu and ProjeKodu strings, and nothing in the
        /// class keeps each pair in agreement.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int StockId { get; set; }
        [System.ComponentModel.Description("int")]
        public int ProjectId { get; set; }

        #endregion
    }
}
