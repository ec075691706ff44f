/*
 * Declares UBL-TR conversion: serializing an invoice into a folder path and serializing a despatch
 * advice, and reading an XML string back into an EInvoice.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors.GIB;
using Reel.Entities.Dtos.EDocuments;

namespace Reel.Application.Interfaces
{
    public interface IUblTRService
    {
        IResult InvoiceSerialize(InvoiceDto invoice, string folderPath);
        IResult DespatchAdviceSerialize(DespatchAdviceDto despatchAdvice);
        IDataResult<EInvoice> GetEinvoice(string xml);
    }
}
