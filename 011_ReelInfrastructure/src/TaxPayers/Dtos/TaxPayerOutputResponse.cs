/*
 * Generic JSON envelope for taxpayer lookups: a success flag, an optional error list and the typed
 * result.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.TaxPayers.Dtos
{
    public class TaxPayerOutputResponse<T>
    {
        public bool success { get; set; }
        public List<TaxPayerErrorResponse> Errors { get; set; }
        public T result { get; set; }
    }
}
