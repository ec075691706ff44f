/*
 * Display metadata comes from System.ComponentModel and DataAnnotations: Turkish column captions,
 * a date-time format and a Display(Order = -1) hint on TMSOrderId. Approval and transfer each pair
 * a bool with a nullable date, so a false flag can sit beside a null date.
 */
using Reel.Entities.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Order received from an outside customer, holding its lines and their goods details as nested
    /// lists.
    /// The minimal lookup result of GetVeltatixTMSOrderById. A null TMSOrderId column comes back as
    /// whatever Tools.Tamsayi returns for null.
    /// </summary>
    public class VeltatixTMSOrder : IDto
    {
        /// <summary>
        /// Starting with an empty line list lets a loader append lines without a null check.
        /// </summary>
        public VeltatixTMSOrder()
        {
            VeltatixTMSOrderLines = new List<VeltatixTMSOrderLine>();
        }
        public int Id { get; set; }

        [DisplayName("Oluşturulma Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }
        public DateTime OrderDate { get; set; }
        public string ProjectCode { get; set; }
        /// <summary>
        /// DocDate is a string while OrderDate and CreatedDate are DateTime, so this value is
        /// carried as received and is not parsed here.
        /// </summary>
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
        [Display(Order = -1)]
        public int TMSOrderId { get; set; }
        /// <summary>
        /// Set on its own; no code here ties it to VeltatixTMSOrderLines.Count.
        /// </summary>
        public int LineQty { get; set; }
        public string ErrorMessage { get; set; }

        [DisplayName("Sipariş Detay")]
        public List<VeltatixTMSOrderLine> VeltatixTMSOrderLines { get; set; }
    }

}
