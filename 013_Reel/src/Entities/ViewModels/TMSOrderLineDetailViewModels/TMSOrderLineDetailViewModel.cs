/*
 * Holds one TMSOrderLineDetail row as settable auto-properties with no behaviour, implementing
 * IViewModel from Reel.Core.Entities; values are only stored and read back, so any rule linking
 * them is kept outside this class.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSOrderLineDetailViewModels
{
    /// <summary>
    /// Row of TMSOrderLineDetail as the data layer lists it (the table's columns).
    /// </summary>
    public class TMSOrderLineDetailViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// From here to DeletedDate the types are nullable, so a row may carry no value, while
        /// CreatedBy and CreatedDate always hold one, reading 0 and DateTime.MinValue when never
        /// set.
        /// </summary>
        public Nullable<int> LastModifiedBy { get; set; }
        public Nullable<DateTime> LastModifiedDate { get; set; }
        public Nullable<int> DeletedBy { get; set; }
        public Nullable<DateTime> DeletedDate { get; set; }
        public Boolean IsActive { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public int CurrentAccountId { get; set; }
        public int ProductId { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// PackingTypeId is the only nullable id among the line fields; the other ids read 0 when
        /// unset.
        /// </summary>
        public Nullable<int> PackingTypeId { get; set; }
        /// <summary>
        /// The decimals from Quantity to LineDesi are independent fields; this class computes none
        /// of them from the others.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Volume { get; set; }
        public decimal Desi { get; set; }
        public decimal LineWeight { get; set; }
        public decimal LineVolume { get; set; }
        public decimal LineDesi { get; set; }
        public int RowNo { get; set; }
    }
}
