/*
 * Inputs for changing a despatch's date: the new TransactionDate, the acting user, a
 * TMSDespachDateChangesId and a StatuTypeId.
 */
using System;


namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchDespatchDateUpdate
    {
        public int TMSDespatchId { get; set; }
        public DateTime TransactionDate { get; set; }
        public int CreatedBy { get; set; }
        public int TMSDespachDateChangesId { get; set; }
        public int StatuTypeId { get; set; }
    }
}
