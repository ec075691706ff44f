/*
 * Models the order header record as a GenerateTables subclass. Each property is a column tagged
 * with a SQL Server type name through Description, and the constructor hands the SqlCommand and
 * flag to the base class. ToEntityModel copies all twenty-seven properties into a new Reel
 * TMSOrder.
 */
using Reel.Entities.Concrete;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class TMSOrders : DalleDex.Structure.GenerateTables
    {
        /// <summary>
        /// Uses only its argument, and a null argument returns null. A property left out of this
        /// initializer would reach the entity at its default value.
        /// </summary>
        public TMSOrder ToEntityModel(TMSOrders entity)
        {
            if (entity == null) return null;
            return new TMSOrder
            {
                Id=entity.Id,
                CreatedBy=entity.CreatedBy,
                CreatedDate=entity.CreatedDate,
                LastModifiedBy=entity.LastModifiedBy,
                LastModifiedDate=entity.LastModifiedDate,
                DeletedBy=entity.DeletedBy,
                DeletedDate=entity.DeletedDate,
                IsActive=entity.IsActive,
                CurrentAccountId=entity.CurrentAccountId,
                ProjectId=entity.ProjectId,
                ServiceId=entity.ServiceId,
                OrderDate=entity.OrderDate,
                VehicleTypeId=entity.VehicleTypeId,
                DocumentSerial=entity.DocumentSerial,
                DocumentNumber=entity.DocumentNumber,
                DocumentNo=entity.DocumentNo,
                PickupDate=entity.PickupDate,
                DeliveryDate=entity.DeliveryDate,
                PolicyValue=entity.PolicyValue,
                Currency=entity.Currency,
                Description=entity.Description,
                CustomerOrderNumber=entity.CustomerOrderNumber,
                CustomerDocumentNumber=entity.CustomerDocumentNumber,
                OrderStatu=entity.OrderStatu,
                OrderClosingReasonId=entity.OrderClosingReasonId,
                OrderClosedBy=entity.OrderClosedBy,
                OrderClosedDate=entity.OrderClosedDate,
            };
        }
        public TMSOrders(SqlCommand km, Boolean create) : base(km,create)
        {
        }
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
        public int CurrentAccountId { get; set; }
        [Description("int")]
        public int ProjectId { get; set; }
        [Description("int")]
        public int ServiceId { get; set; }
        /// <summary>
        /// OrderDate is tagged date, not datetime2 like the other timestamps, though the property
        /// is still a DateTime that can carry a time part.
        /// </summary>
        [Description("date")]
        public DateTime OrderDate { get; set; }
        [Description("int")]
        public Nullable<int> VehicleTypeId { get; set; }
        /// <summary>
        /// DocumentSerial, DocumentNumber and DocumentNo are three separate stored values, and
        /// nothing here builds DocumentNo from the other two.
        /// </summary>
        [Description("nvarchar-25")]
        public string DocumentSerial { get; set; }
        [Description("int")]
        public int DocumentNumber { get; set; }
        [Description("nvarchar-50")]
        public string DocumentNo { get; set; }
        /// <summary>
        /// PickupDate and DeliveryDate are non-nullable DateTime, so an unset instance holds
        /// DateTime.MinValue. No order between the two dates is checked.
        /// </summary>
        [Description("datetime2")]
        public DateTime PickupDate { get; set; }
        [Description("datetime2")]
        public DateTime DeliveryDate { get; set; }
        [Description("float")]
        public decimal PolicyValue { get; set; }
        /// <summary>
        /// Currency and OrderStatu are tinyint-tagged bytes limited to 0 through 255, and this
        /// class does not define what each value means.
        /// </summary>
        [Description("tinyint")]
        public byte Currency { get; set; }
        /// <summary>
        /// Tagged nvarchar-500, the longest string column here. The property shares its name with
        /// the Description attribute used for tagging, but the two are unrelated.
        /// </summary>
        [Description("nvarchar-500")]
        public string Description { get; set; }
        [Description("nvarchar-50")]
        public string CustomerOrderNumber { get; set; }
        [Description("nvarchar-50")]
        public string CustomerDocumentNumber { get; set; }
        [Description("tinyint")]
        public byte OrderStatu { get; set; }
        /// <summary>
        /// The three closing fields are nullable, so an order can leave them all empty, and nothing
        /// here forces them to be set together.
        /// </summary>
        [Description("int")]
        public Nullable<int> OrderClosingReasonId { get; set; }
        [Description("int")]
        public Nullable<int> OrderClosedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> OrderClosedDate { get; set; }
    }
}
