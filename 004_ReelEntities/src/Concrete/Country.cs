/*
 * Holds one country as plain properties: several names, two- and three-letter codes, a phone code
 * and a currency code, all as strings.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Countries table (DalleDex.ADO.Countries).
    /// </summary>
    public class Country : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Alpha2Code, Alpha3Code, PhoneCode and CurrencyCode are free strings, and nothing in this
        /// class checks their length or format.
        /// </summary>
        public string Alpha2Code { get; set; }
        public string Alpha3Code { get; set; }
        public string PhoneCode { get; set; }
        public string CurrencyCode { get; set; }
    }
}
