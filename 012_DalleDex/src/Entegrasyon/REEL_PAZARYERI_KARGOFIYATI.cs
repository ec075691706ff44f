/*
 * Describes REEL_PAZARYERI_KARGOFIYATI on GenerateTables with the same column layout as the BAREM
 * class. Only the last two columns differ: Desi and Fiyati.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_PAZARYERI_KARGOFIYATI : DalleDex.Structure.GenerateTables
	{
		public REEL_PAZARYERI_KARGOFIYATI(SqlCommand km) : base(km)
		{
		}

		[Description("int*")]
		public int Id { get; set; }

		[Description("int")]
		public int CreatedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }

		[Description("int")]
		public int? LastModifiedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime? LastModifiedDate { get; set; }

		[Description("int")]
		public int? DeletedBy { get; set; }

		[Description("datetime2")]
		public System.DateTime? DeletedDate { get; set; }

		[Description("bit")]
		public bool IsActive { get; set; }

		/// <summary>
		/// Both date bounds are non-nullable DateTime. An unset bound holds DateTime.MinValue, not
		/// null.
		/// </summary>
		[Description("datetime2")]
		public System.DateTime BaslangicTarihi { get; set; }

		[Description("datetime2")]
		public System.DateTime BitisTarihi { get; set; }

		[Description("int")]
		public int KargoFirmasi { get; set; }

		/// <summary>
		/// Desi is a whole number, so a fractional value cannot be stored in this column.
		/// </summary>
		[Description("int")]
		public int Desi { get; set; }

		[Description("decimal")]
		public decimal Fiyati { get; set; }
	}
}
