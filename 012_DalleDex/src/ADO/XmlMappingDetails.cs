/*
 * Describes one detail row of an XML mapping, which pairs a FieldName with an XmlFieldName and a
 * NumberDecimalSeparator under the XmlMappingId it carries. Properties hold SQL type strings in
 * DescriptionAttribute, the constructor defers to GenerateTables, and ToEntityModel copies an
 * instance into Reel.Entities.Concrete.XmlMappingDetail.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using TeldaRia;
namespace DalleDex.ADO
{
	public class XmlMappingDetails : DalleDex.Structure .GenerateTables
	{
		/// <summary>
		/// Maps the argument rather than this instance and returns null for a null argument. All
		/// twelve properties are copied by name with no conversion.
		/// </summary>
		public Reel.Entities.Concrete.XmlMappingDetail ToEntityModel(XmlMappingDetails entity)
		{
			if (entity == null)
			{
				return null;
			}
			return new Reel.Entities.Concrete.XmlMappingDetail
			{
				Id = entity.Id,
				CreatedBy = entity.CreatedBy,
				CreatedDate = entity.CreatedDate,
				LastModifiedBy = entity.LastModifiedBy,
				LastModifiedDate = entity.LastModifiedDate,
				DeletedBy = entity.DeletedBy,
				DeletedDate = entity.DeletedDate,
				IsActive = entity.IsActive,
				XmlMappingId = entity.XmlMappingId,
				FieldName = entity.FieldName,
				XmlFieldName = entity.XmlFieldName,
				NumberDecimalSeparator = entity.NumberDecimalSeparator};
		}
		/// <summary>
		/// Passes the command and create flag straight to the base class.
		/// </summary>
		public XmlMappingDetails(System.Data.SqlClient.SqlCommand km, bool create) : base(km,create)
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
		[DescriptionAttribute("int")]
		public int  XmlMappingId { get; set; }
		[DescriptionAttribute("nvarchar-50")]
		public string  FieldName { get; set; }
		[DescriptionAttribute("nvarchar-100")]
		public string  XmlFieldName { get; set; }
		/// <summary>
		/// Declared as nvarchar of length 5, so separator text longer than five characters exceeds
		/// the column type. A null value passes through ToEntityModel unchanged.
		/// </summary>
		[DescriptionAttribute("nvarchar-5")]
		public string  NumberDecimalSeparator { get; set; }
	}
}
