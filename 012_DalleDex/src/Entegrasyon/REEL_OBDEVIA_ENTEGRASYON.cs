/*
 * Describes the REEL_OBDEVIA_ENTEGRASYON table with the same six columns and types as
 * REEL_ENTEGRASYON. The SqlCommand given to the constructor is passed unchanged to GenerateTables.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
	public class REEL_OBDEVIA_ENTEGRASYON : DalleDex.Structure.GenerateTables
	{
		public REEL_OBDEVIA_ENTEGRASYON(SqlCommand km) : base(km)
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
