/*
 * Models one order line detail record as a GenerateTables subclass. Each property is a column with
 * its SQL Server type name in a Description attribute, and the constructor forwards the SqlCommand
 * and flag to the base class. ToEntityModel copies all twenty-five properties into a new Reel
 * TMSOrderLineDetail, so any column added here needs both a tagged property and a matching
 * initializer entry.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSOrderLineDetails : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Reads only the argument, never this, so the caller can map any instance. A null argument
        /// returns null instead of an empty entity.
        /// </summary>
        public TMSOrderLineDetail ToEntityModel(TMSOrderLineDetails entity)
        {
            if (entity == null) return null;
            return new TMSOrderLineDetail
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                TMSOrderId=entity.TMSOrderId,
                TMSOrderLineId=entity.TMSOrderLineId,
                CurrentAccountId=entity.CurrentAccountId,
                ProductId=entity.ProductId,
                UnitId=entity.UnitId,
                PackingTypeId=entity.PackingTypeId,
                Quantity=entity.Quantity,
                Weight=entity.Weight,
                Length=entity.Length,
                Width=entity.Width,
                Height=entity.Height,
                Volume=entity.Volume,
                Desi=entity.Desi,
                LineWeight=entity.LineWeight,
                LineVolume=entity.LineVolume,
                LineDesi=entity.LineDesi,
                RowNo=entity.RowNo,
            };
        }
        public TMSOrderLineDetails(SqlCommand km, Boolean create) : base(km,create)
        {
        }
        /// <summary>
        /// Id is the single property whose tag is int* instead of int.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public Boolean IsActive { get; set; }
        [Description("int")]
        public int TMSOrderId { get; set; }
        [Description("int")]
        public int TMSOrderLineId { get; set; }
        [Description("int")]
        public int CurrentAccountId { get; set; }
        [Description("int")]
        public int ProductId { get; set; }
        [Description("int")]
        public int UnitId { get; set; }
        /// <summary>
        /// Among the non-audit columns only PackingTypeId is Nullable&lt;int&gt;. Its tag still
        /// reads int, so nullability is visible only in the property type.
        /// </summary>
        [Description("int")]
        public Nullable<int> PackingTypeId { get; set; }
        [Description("float")]
        public decimal Quantity { get; set; }
        [Description("float")]
        public decimal Weight { get; set; }
        [Description("float")]
        public decimal Length { get; set; }
        [Description("float")]
        public decimal Width { get; set; }
        [Description("float")]
        public decimal Height { get; set; }
        [Description("float")]
        public decimal Volume { get; set; }
        [Description("float")]
        public decimal Desi { get; set; }
        /// <summary>
        /// LineWeight, LineVolume and LineDesi sit beside Weight, Volume and Desi, but this class
        /// only stores and copies them; no value is derived here.
        /// </summary>
        [Description("float")]
        public decimal LineWeight { get; set; }
        [Description("float")]
        public decimal LineVolume { get; set; }
        [Description("float")]
        public decimal LineDesi { get; set; }
        /// <summary>
        /// RowNo is a plain int, and this class enforces no ordering or uniqueness on it.
        /// </summary>
        [Description("int")]
        public int RowNo { get; set; }
    }
}
