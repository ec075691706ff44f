/*
 * Declares e-archive invoice operations that work only on DTOs: a GIB e-archive login, fetching
 * invoice lists from GIB, adding e-archive invoices, and adding incoming Mikro invoices from a
 * date parameter.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;

namespace MideBex.Abstract
{
    public interface IInvoiceService
    {
        IDataResult<EarchiveLoginResponseDto> GIBEarchiveLogin(EarchiveLoginUserDto user);
        IDataResult<System.Collections.Generic.List<EarchiveInvoiceListDto>> GetAllInvoicesFromGIB(EarchiveInvoiceListParameterDto parameter);
        IDataResult<System.Collections.Generic.List<AddEarchiveInvoiceListDto>> AddEarchiveInvoices(AddEarchiveParameterDto parameter);
        IDataResult<System.Collections.Generic.List<GetIncomingMikroInvoiceListDto>> AddIncomingMikroInvoiceFromDate(GetIncomingMikroInvoiceParameterDto parameter);
    }
}
