/*
 * Holds one pallet content line, with stock code, unit pointer, quantity, barcode, party code, lot
 * number and optional expiry, and converts it into the ReelClassLibrary PalletDetail model.
 * ToEntityModel returns null for a null argument and otherwise copies all 16 properties by name.
 * PalletId is the int link to a Pallets row, and the constructor requires both a SqlCommand and an
 * explicit create flag.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Evraklar
{
    public class PalletDetails:Structure.GenerateTables
    {

        /// <summary>
        /// Works on the entity parameter, not on this; pass the row itself to map the current
        /// instance.
        /// </summary>
        public ReelClassLibrary.WMS.Pallets.PalletDetail ToEntityModel(PalletDetails entity) {
            if (entity==null)
            {
                return null;
            }

            return new ReelClassLibrary.WMS.Pallets.PalletDetail() {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                PalletId = entity.PalletId,
                StockCode = entity.StockCode,
                UnitPointer = entity.UnitPointer,
                Quantity = entity.Quantity,
                Barcode = entity.Barcode,
                PartyCode = entity.PartyCode,
                LotNumber = entity.LotNumber,
                ExpirationDate = entity.ExpirationDate,
            };
        }

        /// <summary>
        /// Unlike the order classes, create has no default here, so every caller must state it.
        /// </summary>
        public PalletDetails(SqlCommand km, bool create) : base(km, create)
        {

        }


        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int PalletId { get; set; }
        [Description("nvarchar-50")]
        public string StockCode { get; set; }
        /// <summary>
        /// A tinyint byte, limited to 0 to 255; the class defines no names for its values.
        /// </summary>
        [Description("tinyint")]
        public byte UnitPointer { get; set; }
        [Description("float")]
        public decimal Quantity { get; set; }
        [Description("nvarchar-50")]
        public string Barcode { get; set; }
        [Description("nvarchar-50")]
        public string PartyCode { get; set; }
        /// <summary>
        /// LotNumber is an int while PartyCode is a string, so lot and party values take different
        /// types.
        /// </summary>
        [Description("int")]
        public int LotNumber { get; set; }
        /// <summary>
        /// Nullable, so a line without expiry carries null and ToEntityModel passes that null on
        /// unchanged.
        /// </summary>
        [Description("date")]
        public DateTime? ExpirationDate { get; set; }


    }
}
