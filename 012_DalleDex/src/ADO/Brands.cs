/*
 * Describes a brand table with a code and a name plus the shared audit and active fields. Each
 * property is tagged with a SQL column type. ToEntityModel copies a filled instance into
 * Reel.Entities.Concrete.Brand, and the constructor forwards to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class Brands
	public class Brands : GenerateTables
	{
		/// <summary>
		/// Converts the argument, not this, and null yields null. Otherwise all ten declared
		/// properties are copied to a new Brand.
		/// </summary>
		public Reel.Entities.Concrete.Brand ToEntityModel(Brands entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.Brand(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				Code = entity.Code, 
				Name = entity.Name
				};
			}

		}

		/// <summary>
		/// create defaults to false.
		/// </summary>
		public Brands(SqlCommand km, bool create = false) : base (km, create)
		{
		}
		[Description("int*")]
		public int Id
		{
			get;set;
		}
		[Description("int")]
		public int CreatedBy
		{
			get;set;
		}
		[Description("datetime2")]
		public DateTime CreatedDate
		{
			get;set;
		}
		[Description("int")]
		public int? LastModifiedBy
		{
			get;set;
		}
		[Description("datetime2")]
		public DateTime? LastModifiedDate
		{
			get;set;
		}
		[Description("int")]
		public int? DeletedBy
		{
			get;set;
		}
		[Description("datetime2")]
		public DateTime? DeletedDate
		{
			get;set;
		}
		[Description("bit")]
		public bool IsActive
		{
			get;set;
		}
		/// <summary>
		/// Code and Name both allow 128 characters.
		/// </summary>
		[Description("nvarchar-128")]
		public string Code
		{
			get;set;
		}
		[Description("nvarchar-128")]
		public string Name
		{
			get;set;
		}

	}

	#endregion
}
