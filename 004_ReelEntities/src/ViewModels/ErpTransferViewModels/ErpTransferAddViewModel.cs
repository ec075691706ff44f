/*
 * Wraps one ErpTransfer for an add form. The constructor creates it, so the property starts out
 * non-null.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;


namespace Reel.Entities.ViewModels.ErpTransferViewModels
{
    public class ErpTransferAddViewModel : IViewModel
    {
        public ErpTransferAddViewModel()
        {
            ErpTransfer = new ErpTransfer();
        }
        public ErpTransfer ErpTransfer { get; set; }
    }
}
