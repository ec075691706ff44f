/*
 * Describes the columns of the REEL_ENTEGRASYON table. Each property's Description string gives
 * its SQL column type, and the SqlCommand passed to the constructor goes straight to the
 * GenerateTables base.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_ENTEGRASYON : DalleDex.Structure.GenerateTables
	{
		public REEL_ENTEGRASYON(SqlCommand km) : base(km)
		{
		}

		[Description("int*")]
		public int Id { get; set; }

		[Description("datetime2")]
		public System.DateTime CreatedDate { get; set; }

		[Description("nvarchar-max")]
		public string ent_metot { get; set; }

		[Description("nvarchar-max")]
		public string ent_icerik { get; set; }

		[Description("bit")]
		public bool ent_Basarili { get; set; }

		[Description("nvarchar-max")]
		public string ent_sonuc { get; set; }
	}
}
