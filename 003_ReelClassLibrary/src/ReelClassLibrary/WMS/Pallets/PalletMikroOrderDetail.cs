/*
 * Link record pairing a MikroOrderDetailId with a PalletId through plain int keys.
 */
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.Pallets
{
    public class PalletMikroOrderDetail
    {
        public int Id { get; set; }
        public int MikroOrderDetailId { get; set; }
        public int PalletId { get; set; }
    }
}
