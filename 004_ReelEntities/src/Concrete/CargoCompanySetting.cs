/*
 * Holds the login and payment settings for one cargo company as plain properties: the audit block,
 * two byte type codes, and the user name, password and customer code strings.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the CargoCompanySettings table (DalleDex.ADO.CargoCompanySettings).
    /// </summary>
    public class CargoCompanySetting : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both type fields are bytes, so their codes stay within 0 to 255 and read 0 when unset.
        /// </summary>
        public byte CargoCompanyType { get; set; }
        public byte CargoPaymentType { get; set; }
        public string CargoUserName { get; set; }
        public string CargoUserPassword { get; set; }
        public string CargoCustomerCode { get; set; }
    }
}
