/*
 * Flat department record with audit columns, code and name. Creation fields are required values,
 * while modification and deletion fields are nullable, so a row never modified or deleted carries
 * nulls there.
 */
using Reel.Core.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.DepartmentViewModels
{
    public class DepartmentViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
