/*
 * Shapes a paged taxpayer list. NesTaxPayer holds the page number, page size, a total count and a
 * data list of GetNesTaxPayerDto. Each of those items nests one default Address next to an integer
 * address count. Property names are lower camel case, so a deserializer that matches names exactly
 * needs no renaming to fill them.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos
{
    /// <summary>
    /// gib'den list olarak dönen mükellef dto'sudur.
    /// </summary>
    public class GetNesTaxPayerDto
    {
        public string id { get; set; }
        public string partyIdentification { get; set; }
        public string partyName { get; set; }
        public string firstName { get; set; }
        public string familyName { get; set; }
        public DateTime createdAt { get; set; }
        public string eInvoiceAlias { get; set; }
        /// <summary>
        /// Typed as object, unlike the string eInvoiceAlias, so any value shape can be bound here,
        /// and callers must check its runtime type before use.
        /// </summary>
        public object eDespatchAlias { get; set; }
        public bool isEInvoiceCompany { get; set; }
        public bool isEDespatchCompany { get; set; }
        public bool isExportCompany { get; set; }
        /// <summary>
        /// A single nested object, while addressCount is a separate number. Nothing here keeps the
        /// count and this one address in step.
        /// </summary>
        public Address defaultAddress { get; set; }
        public int addressCount { get; set; }
    }

    public class Address
    {
        public string id { get; set; }
        public DateTime createdAt { get; set; }
        public string title { get; set; }
        public string streetName { get; set; }
        public string citySubDivisionName { get; set; }

        /// <summary>
        /// İl Bilgisi
        /// </summary>
        public string cityName { get; set; }

       
        public string countryName { get; set; }
  
        public string postalZone { get; set; }
        public string telephone { get; set; }
        public string telefax { get; set; }
        public string electronicMail { get; set; }
        public string websiteUri { get; set; }
        public string partyTaxSchemeName { get; set; }
        public bool isDefault { get; set; }
    }

    public class NesTaxPayer
    {
        public int page { get; set; }
        public int pageSize { get; set; }
        public int totalCount { get; set; }
        /// <summary>
        /// Not created by any constructor here, so it is null until a deserializer or caller
        /// assigns it.
        /// </summary>
        public List<GetNesTaxPayerDto> data { get; set; }
    }
}
