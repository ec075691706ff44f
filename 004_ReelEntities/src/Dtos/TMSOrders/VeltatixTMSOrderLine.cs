/*
 * Represents one line of an imported order: route type, line number, location, customer order
 * number, address and phones, plus its goods details.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSOrders
{
    public class VeltatixTMSOrderLine
    {
        /// <summary>
        /// The detail list starts empty so details can be appended at once.
        /// </summary>
        public VeltatixTMSOrderLine()
        {
            VeltatixTMSOrderLineDetails = new List<VeltatixTMSOrderLineDetail>();
        }
        public int Id { get; set; }
        public string TransportRouteType { get; set; }
        public int LineNumber { get; set; }
        public string LocationCode { get; set; }
        public string LocationDesc { get; set; }
        public decimal KM { get; set; }
        public string CustomerOrderNo { get; set; }
        public string CityName { get; set; }
        public string TownName { get; set; }
        public string NakliyeBolge { get; set; }
        public string Address { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        /// <summary>
        /// Kept as a string, not a DateTime, so its text is not parsed here.
        /// </summary>
        public string MalKabulTarihi { get; set; }
        public int LineQty { get; set; }

        /// <summary>
        /// The blank line below does not detach this caption; it still applies to the details list.
        /// </summary>
        [DisplayName("Ürün Detay")]

        public List<VeltatixTMSOrderLineDetail> VeltatixTMSOrderLineDetails { get; set; }
    }
}
