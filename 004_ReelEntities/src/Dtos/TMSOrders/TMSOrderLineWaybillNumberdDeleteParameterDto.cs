
/*
 * Holds only the Id of the waybill row to delete.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineWaybillNumberdDeleteParameterDto 
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
    }
}
