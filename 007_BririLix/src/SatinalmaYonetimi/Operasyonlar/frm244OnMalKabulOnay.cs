using System.Collections.Generic;
using ReelClassLibrary.WMS.MikroProformaOrders;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    /// <summary>
    /// Pre-acceptance approval opened from frm244List with the rows of the focused proforma order.
    /// </summary>
    public partial class frm244OnMalKabulOnay : DevExpress.XtraEditors.XtraForm
    {
        public frm244OnMalKabulOnay(List<MikroProformaOrderListViewModel> data)
        {
            Name = "frm244OnMalKabulOnay";
        }
    }
}
