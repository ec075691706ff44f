/*
 * Links a pallet id to an order detail id as a three-int row and maps it into the
 * PalletMikroOrderDetail model, returning null for a null argument. It has no audit or active
 * columns, unlike the other WMS classes here, and its constructor requires an explicit create
 * flag.
 */
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Evraklar
{
    public class PalletMikroOrderDetails:Structure.GenerateTables
    {

        public ReelClassLibrary.WMS.Pallets.PalletMikroOrderDetail ToEntityModel(PalletMikroOrderDetails entity) {
            if (entity==null)
            {
                return null;
            }

            return new ReelClassLibrary.WMS.Pallets.PalletMikroOrderDetail() {
                Id = entity.Id,
                MikroOrderDetailId = entity.MikroOrderDetailId,
                PalletId = entity.PalletId,
            };
        }

        /// <summary>
        /// create has no default, so callers must pass it along with the command.
        /// </summary>
        public PalletMikroOrderDetails(SqlCommand km, bool create) : base(km, create)
        {

        }


        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int MikroOrderDetailId { get; set; }
        [Description("int")]
        public int PalletId { get; set; }


    }
}
