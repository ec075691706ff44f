/*
 * Holds extra values for one StockId: the KimlikTuru and KimlikBarkodu strings, Doviz,
 * AliciStokKodu and AliciStokIsmi, and the Otv fields. Each is a flat, independently set column.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete.IxvaTo
{
    /// <summary>
    /// Row of the ValtavoStockInfos table (DalleDex.ADO.ValtavoStockInfos).
    /// </summary>
    public class ValtavoStockInfo : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int StockId { get; set; }
        public string KimlikTuru { get; set; }
        public string KimlikBarkodu { get; set; }
        /// <summary>
        /// Doviz, OtvUygulama, OtvListeNo and OtvBirimi are bytes, so each holds 0 to 255. Their
        /// meanings are not defined in this class.
        /// </summary>
        public byte Doviz { get; set; }
        public string AliciStokKodu { get; set; }
        public string AliciStokIsmi { get; set; }
        public byte OtvUygulama { get; set; }
        /// <summary>
        /// Stored as an exact decimal, so 0.18 stays 0.18. The class applies no scaling and keeps
        /// no flag beside it.
        /// </summary>
        public decimal OtvTutarOran { get; set; }
        public byte OtvListeNo { get; set; }
        public byte OtvBirimi { get; set; }
    }
}
