/*
 * Describes a dated price table, REEL_PAZARYERI_BAREM, built on GenerateTables. After the shared
 * audit block, each row holds a start and end date, an int KargoFirmasi, an int BaremDesi and a
 * decimal BaremFiyati.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_PAZARYERI_BAREM : DalleDex.Structure.GenerateTables
	{
		public REEL_PAZARYERI_BAREM(SqlCommand km) : base(km)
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
		/// BaslangicTarihi and BitisTarihi are separate non-nullable values. Nothing in this class
		/// requires the start to come before the end.
		/// </summary>
		[Description("datetime2")]
		public System.DateTime BaslangicTarihi { get; set; }

		[Description("datetime2")]
		public System.DateTime BitisTarihi { get; set; }

		[Description("int")]
		public int KargoFirmasi { get; set; }

		[Description("int")]
		public int BaremDesi { get; set; }

		/// <summary>
		/// BaremFiyati is a C# decimal, so amounts such as 12.50 keep their exact digits rather
		/// than a binary approximation.
		/// </summary>
		[Description("decimal")]
		public decimal BaremFiyati { get; set; }
	}
}
