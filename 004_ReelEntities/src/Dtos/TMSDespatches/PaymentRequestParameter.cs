/*
 * Carries the creating user's id, a despatch id and a decimal payment amount, with no validation.
 */
#region Using
using System.ComponentModel.DataAnnotations;

#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class PaymentRequestParameter
    {
        public int CreatedBy { get; set; }

        public int TMSDespatchId { get; set; }

        public decimal PaymentAmount { get; set; }


    }
}
