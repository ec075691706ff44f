/*
 * Pallet record with creation audit values, IsActive, a barcode number, a source table name as
 * text, and Mixed and Blocked flags; it has no modify or delete audit pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.Pallets
{
    public class Pallet
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
        public string SourceTableName { get; set; }
        public string BarcodeNumber { get; set; }
        public bool Mixed { get; set; }
        public bool Blocked { get; set; }
    }
}
