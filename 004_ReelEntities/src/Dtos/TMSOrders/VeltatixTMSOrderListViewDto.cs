/*
 * A flat row shape that puts the columns of an imported order, one of its lines and one line
 * detail side by side. Header values therefore repeat on every row that shares a
 * VeltatixTMSOrderId. Line columns take prefixes such as TMSOrderLine, which keeps the line's
 * quantity in TMSOrderLineQty apart from the header's LineQty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class VeltatixTMSOrderListViewDto
    {
        /// <summary>
        /// Header key; rows with the same value belong to one order.
        /// </summary>
        public int VeltatixTMSOrderId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime OrderDate { get; set; }
        public string ProjectCode { get; set; }
        public string DocDate { get; set; }
        public string ReferenceNo { get; set; }
        public int OrderVersion { get; set; }
        public string CustomerLentityCode { get; set; }
        public string LoadLocationCode { get; set; }
        public string ULoadLocationCode { get; set; }
        public string ULoadLocationDesc { get; set; }
        public string ULoadAddress { get; set; }
        public string ULoadPhone1 { get; set; }
        public string CustomerDesc { get; set; }
        public string TalepArac { get; set; }
        public int Modified { get; set; }
        public bool Approved { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public bool Transferred { get; set; }
        public DateTime? TransferredDate { get; set; }
        public int LineQty { get; set; }
        public string ErrorMessage { get; set; }

        public int VeltatixTMSOrderLineId { get; set; }
        /// <summary>
        /// Nullable, while the header CreatedDate is not, so a row can carry a null here.
        /// </summary>
        public DateTime? VeltatixTMSOrderLineCreatedDate { get; set; }
        public string TransportRouteType { get; set; }
        public int LineNumber { get; set; }
        public string TMSOrderLineLocationCode { get; set; }
        public string TMSOrderLineLocationDesc { get; set; }
        public decimal KM { get; set; }
        public string VeltatixTMSOrderLineCustomerOrderNo { get; set; }
        public string CityName { get; set; }
        public string TownName { get; set; }
        public string TMSOrderLineNakliyeBolge { get; set; }
        public string TMSOrderLineAddress { get; set; }
        public string TMSOrderLinePhone1 { get; set; }
        public string TMSOrderLinePhone2 { get; set; }
        public string TMSOrderLineMalKabulTarihi { get; set; }
        /// <summary>
        /// Distinct from LineQty above, which sits among the header columns.
        /// </summary>
        public int TMSOrderLineQty { get; set; }

        /// <summary>
        /// Together with VeltatixTMSOrderLineId, identifies which line and detail this row carries.
        /// </summary>
        public int VeltatixTMSOrderLineDetailId { get; set; }
        public string GoodsCategoryCode { get; set; }
        public string PackageTypeCode { get; set; }
        public decimal PieceQty { get; set; }
        public decimal TotalQty { get; set; }

        /// <summary>
        /// VeltatixTMSOrderLineDetail has no matching member, so this value has no place in the
        /// nested tree shape.
        /// </summary>
        public string VeltatixTMSOrderLineDetailCustomerNo { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }


        /// <summary>
        /// A plain int, so a row that does not set it reads as 0.
        /// </summary>
        public int TMSOrderId { get; set; }
    }
}
