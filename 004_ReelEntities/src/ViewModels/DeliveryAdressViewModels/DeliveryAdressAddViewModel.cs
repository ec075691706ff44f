/*
 * Groups a delivery address with its current account, account type and address entity for one add
 * form. The constructor creates all four, so they start non-null and callers can fill their fields
 * without null checks.
 */
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.DeliveryAdressViewModels
{
    public class DeliveryAdressAddViewModel : IViewModel
    {
        public DeliveryAdressAddViewModel()
        {
            DeliveryAdress = new DeliveryAdress();
            CurrentAccount = new CurrentAccount();
            CurrentAccountType = new CurrentAccountType();
            Address = new Address();
        }

        public DeliveryAdress DeliveryAdress { get; set; }
        public CurrentAccount CurrentAccount { get; set; }
        public CurrentAccountType CurrentAccountType { get; set; }
        public Address Address { get; set; }
    }
}
