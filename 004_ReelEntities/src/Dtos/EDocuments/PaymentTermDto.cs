/*
 * Holds a single payment due date; a default instance holds DateTime.MinValue.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments
{
    public class PaymentTermDto
    {
        public DateTime PaymentDueDate { get; set; }
    }
}
