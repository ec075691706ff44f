/*
 * One entry of an order line's LineDespatches list: a row id and its IrsaliyeNo, both marked not
 * editable.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
   public class TMSOrderLineDespatchDto
    {
        [DisplayName("#"), Display(Order = -1), Editable(false)]
        public int Id { get; set; }

        [DisplayName("İrsaliye No"), Editable(false)]
        public string IrsaliyeNo { get; set; }
    }
}
