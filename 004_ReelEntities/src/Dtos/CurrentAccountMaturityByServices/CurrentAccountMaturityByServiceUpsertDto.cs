/*
 * Carries the same fields as CurrentAccountMaturityByServiceListGridviewDto, on the write side,
 * for a maturity per current account and service. Id, CreatedBy and CreatedDate are non-nullable,
 * so they become 0 and DateTime.MinValue if a caller leaves them unset.
 */
namespace Reel.Entities.Dtos.CurrentAccountMaturityByServices
{
    using System;

    public class CurrentAccountMaturityByServiceUpsertDto
    {
        public int Id { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public int? LastModifiedBy { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public int? DeletedBy { get; set; }

        public DateTime? DeletedDate { get; set; }

        public bool IsActive { get; set; }

        public int CurrentAccountId { get; set; }

        public int ServiceId { get; set; }

        public int Maturity { get; set; }

    }
}
