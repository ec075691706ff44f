using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;

namespace Reel.Application.Interfaces
{
    /// <summary>
    /// The e-archive portal client, as InvoiceManager calls it: sign in, then list the invoices.
    /// </summary>
    public interface IEarchiveService
    {
        IDataResult<EarchiveLoginResponseDto> GIBLogin(EarchiveLoginUserDto user);
        IDataResult<List<EarchiveInvoiceListDto>> GetAllInvoicesFromGIB(EarchiveInvoiceListParameterDto parameter);
    }
}
