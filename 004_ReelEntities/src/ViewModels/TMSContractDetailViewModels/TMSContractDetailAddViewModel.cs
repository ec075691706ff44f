/*
 * Add-form model for one TMSContractDetail, created empty in the constructor so its fields can be
 * bound straight away.
 */
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.TMSContractDetailViewModels
{
    public class TMSContractDetailAddViewModel : IViewModel
    {
        public TMSContractDetailAddViewModel()
        {
            TMSContractDetail = new TMSContractDetail();
        }
        public TMSContractDetail TMSContractDetail { get; set; }
    }
}
