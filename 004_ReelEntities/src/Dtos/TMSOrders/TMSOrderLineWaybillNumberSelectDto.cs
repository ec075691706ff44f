/*
 * Display row for one waybill on an order line. The id and owning line id are marked non-editable.
 * Vkn, number, reference and weight carry no Editable attribute.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineWaybillNumberSelectDto
    {

        [Editable(false), Display(Order = -1), DisplayName("#")]
        public int Id { get; set; }
        [Editable(false), Display(Order = -1), DisplayName("TMSOrderLineId")]
        public int TMSOrderLineId { get; set; }
        [DisplayName("VKN")]
        public string Vkn { get; set; }
        [DisplayName("İrsaliye No")]
        public string WaybillNumber { get; set; }
        [DisplayName("İrsaliye Ref. No")]
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// This weight is named Weight in the waybill upsert shape.
        /// </summary>
        [DisplayName("İrsaliye KG")]
        public Decimal WaybillWeight { get; set; }
    }
}
