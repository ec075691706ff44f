/*
 * Holds a pallet header, with barcode number, source table name and mixed and blocked flags, and
 * maps it into the ReelClassLibrary Pallet model. PalletDetails and PalletMikroOrderDetails rows
 * point to it through their PalletId int.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Evraklar
{
    public class Pallets:Structure.GenerateTables
    {

        /// <summary>
        /// Copies all eight declared properties; the model gets no modification or deletion stamps
        /// because this class has none. A null argument returns null.
        /// </summary>
        public ReelClassLibrary.WMS.Pallets.Pallet ToEntityModel(Pallets entity) {
            if (entity==null)
            {
                return null;
            }

            return new ReelClassLibrary.WMS.Pallets.Pallet() {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                IsActive = entity.IsActive,
                SourceTableName = entity.SourceTableName,
                BarcodeNumber = entity.BarcodeNumber,
                Mixed = entity.Mixed,
                Blocked = entity.Blocked,
            };
        }

        public Pallets(SqlCommand km, bool create) : base(km, create)
        {

        }


        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("nvarchar-50")]
        public string SourceTableName { get; set; }
        [Description("nvarchar-50")]
        public string BarcodeNumber { get; set; }
        /// <summary>
        /// Mixed and Blocked are independent bits, both false on a new instance.
        /// </summary>
        [Description("bit")]
        public bool Mixed { get; set; }
        [Description("bit")]
        public bool Blocked { get; set; }


    }
}
