/*
 * Holds one Address for an add form. The constructor creates an empty Address, so Addres is not
 * null until a caller replaces it.
 */
using System.ComponentModel.DataAnnotations;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.AddressViewModels
{
    public class AddressAddViewModel : IViewModel
    {
        public AddressAddViewModel()
        {
            Addres = new Address();
        }

        public Address Addres { get; set; }
    }
}
