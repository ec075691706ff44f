/*
 * Describes one XML mapping row: a TaxNumber and Title, the XmlUrl to read, a Frequency and the
 * Level1ElementName. Properties hold SQL type strings in DescriptionAttribute, the constructor
 * defers to GenerateTables, and ToEntityModel copies an instance into
 * Reel.Entities.Concrete.XmlMapping.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
namespace DalleDex.ADO
{
	public class XmlMappings : DalleDex.Structure .GenerateTables
	{
		/// <summary>
		/// Converts the argument, not this instance, and returns null when it is null. Otherwise
		/// all fourteen properties are copied one to one.
		/// </summary>
		public Reel.Entities.Concrete.XmlMapping ToEntityModel(XmlMappings entity)
		{
			if (entity == null)
			{
				return null;
			}
			return new Reel.Entities.Concrete.XmlMapping
			{
				Id = entity.Id,
				CreatedBy = entity.CreatedBy,
				CreatedDate = entity.CreatedDate,
				LastModifiedBy = entity.LastModifiedBy,
				LastModifiedDate = entity.LastModifiedDate,
				DeletedBy = entity.DeletedBy,
				DeletedDate = entity.DeletedDate,
				IsActive = entity.IsActive,
				TaxNumber = entity.TaxNumber,
				Title = entity.Title,
				Description = entity.Description,
				XmlUrl = entity.XmlUrl,
				Frequency = entity.Frequency,
				Level1ElementName = entity.Level1ElementName};
		}
		/// <summary>
		/// Adds nothing beyond handing the SqlCommand and create flag to GenerateTables.
		/// </summary>
		public XmlMappings(System.Data.SqlClient.SqlCommand km, bool create) : base(km,create)
		{
		}
		[DescriptionAttribute("int*")]
		public int  Id { get; set; }
		[DescriptionAttribute("int")]
		public int  CreatedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime  CreatedDate { get; set; }
		[DescriptionAttribute("int")]
		public int? LastModifiedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? LastModifiedDate { get; set; }
		[DescriptionAttribute("int")]
		public int? DeletedBy { get; set; }
		[DescriptionAttribute("datetime2")]
		public DateTime? DeletedDate { get; set; }
		[DescriptionAttribute("bit")]
		public bool  IsActive { get; set; }
		/// <summary>
		/// Its declared type caps TaxNumber at 11 characters, the shortest text column here. Title,
		/// Description, XmlUrl and Level1ElementName each allow 150.
		/// </summary>
		[DescriptionAttribute("nvarchar-11")]
		public string  TaxNumber { get; set; }
		[DescriptionAttribute("nvarchar-150")]
		public string  Title { get; set; }
		[DescriptionAttribute("nvarchar-150")]
		public string  Description { get; set; }
		[DescriptionAttribute("nvarchar-150")]
		public string  XmlUrl { get; set; }
		/// <summary>
		/// Frequency is a non-nullable int, so it reads 0 until set, never null, and ToEntityModel
		/// copies that 0 as it is.
		/// </summary>
		[DescriptionAttribute("int")]
		public int  Frequency { get; set; }
		[DescriptionAttribute("nvarchar-150")]
		public string  Level1ElementName { get; set; }
	}
}
