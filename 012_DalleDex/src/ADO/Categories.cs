/*
 * Describes a category table in which a row can point to another through ParentId, with NodeLevel
 * kept alongside. Each property is tagged with its SQL column type. ToEntityModel copies a filled
 * instance into Reel.Entities.Concrete.Category, and the constructor forwards to GenerateTables.
 */
namespace DalleDex.ADO
{
	using System.ComponentModel;
	using System.Data.SqlClient;
	using DalleDex.Structure;
	using System;

	#region Class Categories
	public class Categories : GenerateTables
	{
		/// <summary>
		/// Converts the argument only, and null gives null. Otherwise all twelve declared
		/// properties go to a new Category, with null ParentId and NodeLevel kept as null.
		/// </summary>
		public Reel.Entities.Concrete.Category ToEntityModel(Categories entity)
		{
			if (entity == null)
			{
				return null;
			}
			else
			{
				return 
				new Reel.Entities.Concrete.Category(){
				Id = entity.Id, 
				CreatedBy = entity.CreatedBy, 
				CreatedDate = entity.CreatedDate, 
				LastModifiedBy = entity.LastModifiedBy, 
				LastModifiedDate = entity.LastModifiedDate, 
				DeletedBy = entity.DeletedBy, 
				DeletedDate = entity.DeletedDate, 
				IsActive = entity.IsActive, 
				Code = entity.Code, 
				Name = entity.Name, 
				ParentId = entity.ParentId, 
				NodeLevel = entity.NodeLevel
				};
			}

		}

		/// <summary>
		/// create defaults to false.
		/// </summary>
		public Categories(SqlCommand km, bool create = false) : base (km, create)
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
		/// <summary>
		/// ParentId and NodeLevel are int? even though the type text says int, so a category may
		/// have no parent. Nothing here checks that the two values agree.
		/// </summary>
		[Description("int")]
		public int? ParentId
		{
			get;set;
		}
		[Description("int")]
		public int? NodeLevel
		{
			get;set;
		}

	}

	#endregion
}
