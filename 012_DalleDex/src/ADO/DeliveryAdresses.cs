/*
 * Holds one DeliveryAdresses table row as properties tagged with SQL column type strings and maps
 * it onto a DeliveryAdress entity. The constructor hands the SqlCommand and the create flag to the
 * GenerateTables base, and create defaults to false when the caller leaves it out.
 */
namespace DalleDex.ADO
{
  using System;
  using System.Data.SqlClient;
  using System.ComponentModel;
  using DalleDex.Structure;
  using Reel.Entities.Concrete;

  /// <summary>
  /// Represents a row in the DeliveryAdresses table.
  /// </summary>
  public class DeliveryAdresses : GenerateTables
  {
    [Description("int*")]
    public int Id { get; set; }

    [Description("int")]
    public int CreatedBy { get; set; }

    [Description("datetime2")]
    public DateTime CreatedDate { get; set; }

    [Description("int")]
    public Int32? LastModifiedBy { get; set; }

    [Description("datetime2")]
    public DateTime? LastModifiedDate { get; set; }

    [Description("int")]
    public Int32? DeletedBy { get; set; }

    [Description("datetime2")]
    public DateTime? DeletedDate { get; set; }

    [Description("bit")]
    public bool IsActive { get; set; }

    /// <summary>
    /// AddressId and CurrentAccountId are non-nullable ints, so a new instance reports 0 for them
    /// until they are set, never null.
    /// </summary>
    [Description("int")]
    public int AddressId { get; set; }

    [Description("int")]
    public int CurrentAccountId { get; set; }

    [Description("nvarchar-128")]
    public string Code { get; set; }

    [Description("nvarchar-255")]
    public string Description { get; set; }

    /// <summary>
    /// Copies all twelve properties one to one from the argument into a new DeliveryAdress. It does
    /// not read the instance it is called on.
    /// </summary>
    public DeliveryAdress ToEntityModel(DeliveryAdresses entity)
    {
      // A null row maps to null, so callers must check the result.
      if (entity == null)
      {
        return null;
      }

      return new DeliveryAdress()
      {
        Id = entity.Id,
        CreatedBy = entity.CreatedBy,
        CreatedDate = entity.CreatedDate,
        LastModifiedBy = entity.LastModifiedBy,
        LastModifiedDate = entity.LastModifiedDate,
        DeletedBy = entity.DeletedBy,
        DeletedDate = entity.DeletedDate,
        IsActive = entity.IsActive,
        AddressId = entity.AddressId,
        CurrentAccountId = entity.CurrentAccountId,
        Code = entity.Code,
        Description = entity.Description
      };
    }

    /// <summary>
    /// Initializes a new instance of the DeliveryAdresses class.
    /// </summary>
    public DeliveryAdresses(SqlCommand km, bool create = false) : base(km, create)
    {
    }
  }
}
