/*
 * Describes the line records of a technical service work order as a GenerateTables subclass,
 * tagging each property with a SQL type string, and converts them into
 * TechnicalServiceWorkOrderDetail entities. Each line refers to its parent through
 * TechnicalServiceWorkOrderId and holds a RowNumber, stock codes, a quantity, service and
 * guarantee type bytes, a serial number and notes. The constructor forwards its command and
 * optional flag to the base class and adds nothing else.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// RowNumber, ServiceTypeId and GuaranteeType are bytes matching tinyint, so each ranges from 0
    /// to 255. StockCode and ChangeStockCode are nvarchar-50 text codes, not numeric ids. BreakNote
    /// and RepairNote allow nvarchar-500. Quantity is a decimal, so fractional amounts such as 1.5
    /// fit.
    /// </summary>
    public class TechnicalServiceWorkOrderDetails : GenerateTables
    {
        /// <summary>
        /// Copies all nineteen properties by name and reads only its argument. Quantity is declared
        /// last but assigned fourth; because each assignment names its target, that order changes
        /// nothing. For example, RowNumber 2, Quantity 1.5 and StockCode "A-100" reach the entity
        /// exactly as set.
        /// </summary>
        public TechnicalServiceWorkOrderDetail ToEntityModel(TechnicalServiceWorkOrderDetails entity)
        {
            // A null argument returns null rather than throwing.
            if (entity == null)
                return null;

            return new TechnicalServiceWorkOrderDetail
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TechnicalServiceWorkOrderId = entity.TechnicalServiceWorkOrderId,
                RowNumber = entity.RowNumber,
                StockCode = entity.StockCode,
                Quantity = entity.Quantity,
                ServiceTypeId = entity.ServiceTypeId,
                ChangeStockCode = entity.ChangeStockCode,
                GuaranteeType = entity.GuaranteeType,
                SerialNumber = entity.SerialNumber,
                BreakNote = entity.BreakNote,
                RepairNote = entity.RepairNote,
                RepairPersonel = entity.RepairPersonel,
            };
        }

        /// <summary>
        /// create defaults to false; both arguments go to GenerateTables unchanged.
        /// </summary>
        public TechnicalServiceWorkOrderDetails(SqlCommand km, bool create = false) : base(km, create)
        {
        }
        /// <summary>
        /// Int*
        ///</summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Datetime2
        ///</summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeletedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int TechnicalServiceWorkOrderId { get; set; }

        /// <summary>
        /// Tinyint
        ///</summary>
        [Description("tinyint")]
        public byte RowNumber { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string StockCode { get; set; }

        /// <summary>
        /// Tinyint
        ///</summary>
        [Description("tinyint")]
        public byte ServiceTypeId { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string ChangeStockCode { get; set; }

        /// <summary>
        /// Tinyint
        ///</summary>
        [Description("tinyint")]
        public byte GuaranteeType { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// nvarchar-500
        ///</summary>
        [Description("nvarchar-500")]
        public string BreakNote { get; set; }

        /// <summary>
        /// nvarchar-500
        ///</summary>
        [Description("nvarchar-500")]
        public string RepairNote { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string RepairPersonel { get; set; }

        /// <summary>
        /// Float
        ///</summary>
        [Description("float")]
        public decimal Quantity { get; set; }

    }

}
