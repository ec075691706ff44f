/*
 * Declares a taxpayer lookup by identity number that takes a caller-supplied token.
 */
using Reel.Entities.Dtos;

namespace Reel.Application.Interfaces
{
    public interface ITaxPayerService
    {
        Core.Utilities.Results.IDataResult<GetTaxPayerDto> GetByIdentityNo(string token, string identityNo);
    }
}
