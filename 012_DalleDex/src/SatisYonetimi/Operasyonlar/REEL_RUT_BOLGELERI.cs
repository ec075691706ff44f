/*
 * Holds one row with nullable audit columns, three nvarchar-128 code strings, a datetime2
 * BaslangicTarihi and seven bool flags, each typed in C# and tagged with its SQL type. The
 * constructor passes its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_RUT_BOLGELERI : GenerateTables
    {
        public REEL_RUT_BOLGELERI(SqlCommand km) : base(km) { }
		#region Properties

        /// <summary>
        /// Id carries the asterisk marker. The audit set that follows matches LANVEVIK_DEVIR and
        /// LANVEVIK_SATIS_FIYATLARI_PROJE property for property.
        /// </summary>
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
        /// <summary>
        /// PlasiyerKodu, UreticiKodu and MagazaKodu carry their 128 limit only in the attribute
        /// text.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-128")]
        public string PlasiyerKodu { get; set; }
        [System.ComponentModel.Description("nvarchar-128")]
        public string UreticiKodu { get; set; }
        [System.ComponentModel.Description("nvarchar-128")]
        public string MagazaKodu { get; set; }
        /// <summary>
        /// BaslangicTarihi is non-nullable, so an unset value is DateTime.MinValue. datetime2 can
        /// store that value, unlike the datetime type used by the ssf_ and oy_ classes.
        /// </summary>
        [System.ComponentModel.Description("datetime2")]
        public DateTime BaslangicTarihi { get; set; }
        /// <summary>
        /// Pazartesi through Pazar are seven independent bits. Any number of them, including none,
        /// may be true at once, and nothing checks that at least one is set.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool Pazartesi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Sali { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Carsamba { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Persembe { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Cuma { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Cumartesi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool Pazar { get; set; }

        #endregion
    }
}
