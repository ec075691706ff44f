/*
 * A flat cargo company setting view model with no attributes. It has the shared audit and active
 * fields, two byte-typed codes for company type and payment type, and three strings for the cargo
 * user name, password and customer code.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.CargoCompanySettingViewModels
{
    public class CargoCompanySettingViewModel: IViewModel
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
        /// Both type fields are bytes, so each holds 0 through 255. The meaning of each value is
        /// not defined in this class.
        /// </summary>
        public byte CargoCompanyType { get; set; }
        public byte CargoPaymentType { get; set; }
        public string CargoUserName { get; set; }
        public string CargoUserPassword { get; set; }
        public string CargoCustomerCode { get; set; }
        
    }
}
