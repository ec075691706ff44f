/*
 * Grid row giving a Maturity value per current account and service, with audit columns. The
 * modified and deleted columns are nullable, so a row never edited or deleted leaves them null.
 * Maturity is a plain int with no unit stated here.
 */
namespace Reel.Entities.Dtos.CurrentAccountMaturityByServices
{
    using System;

    public class CurrentAccountMaturityByServiceListGridviewDto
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
