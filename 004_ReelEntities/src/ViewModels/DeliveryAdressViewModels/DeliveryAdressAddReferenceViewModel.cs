/*
 * Flat set of values for adding a delivery address: creator id, two current account ids, address
 * code, city and county ids, address text, post code, and a reference id held as text.
 */
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.DeliveryAdressViewModels
{
    public class DeliveryAdressAddReferenceViewModel
    {
        public int CreatedBy { get; set; }
        public int CurrentAccountId { get; set; }
        public int DeliveryCurrentAccountId { get; set; }
        public string AdressCode { get; set; }
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Adress { get; set; }
        public string PostCode { get; set; }
        public string ReferenceId { get; set; }
    }
}
