/*
 * Describes REEL_RESTURANT_GECIS_AKTARIM on GenerateTables. After the shared audit block, each row
 * holds an int GecısId, a decimal Fiyati and four nvarchar-127 text columns. The constructor only
 * forwards its SqlCommand.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_RESTURANT_GECIS_AKTARIM : DalleDex.Structure.GenerateTables
	{
		public REEL_RESTURANT_GECIS_AKTARIM(SqlCommand km) : base(km)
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
		/// GecısId is spelled with a dotless ı, so any code that looks the property up by name must
		/// use that exact spelling.
		/// </summary>
		[Description("int")]
		public int GecısId { get; set; }

		[Description("int")]
		public decimal Fiyati { get; set; }

		/// <summary>
		/// Menu, Personel, Cari and erpevrakno each declare a 127-character width.
		/// </summary>
		[Description("nvarchar-127")]
		public string Menu { get; set; }

		[Description("nvarchar-127")]
		public string Personel { get; set; }

		[Description("nvarchar-127")]
		public string Cari { get; set; }

		[Description("nvarchar-127")]
		public string erpevrakno { get; set; }
	}
}
