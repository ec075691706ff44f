/*
 * Gathers a taxpayer's identity, tax office, company type, status and dates, together with lists
 * of activities and addresses. The constructor creates both lists empty, so adding to them or
 * looping over them needs no null check unless a caller replaces a list with null.
 */
using Reel.Entities.Dtos.XmlMappings;
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos
{
    public class GetTaxPayerDto
    {
        public GetTaxPayerDto()
        {
            NaceActivityInformations = new List<NaceActivityInformation>();
            AddressInformation = new List<AddressInformationDto>();
        }
        public string TaxIdentificationNumber { get; set; }
        public string IdentityNumber { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string FatherName { get; set; }
        public string TaxOfficeName { get; set; }
        public string TaxOfficeCode { get; set; }
        /// <summary>
        /// CompanyType and AbandonmentStatus are plain ints that default to zero when the source
        /// gives no value.
        /// </summary>
        public int CompanyType { get; set; }
        public int AbandonmentStatus { get; set; }
        public List<NaceActivityInformation> NaceActivityInformations { get; set; }
        public List<AddressInformationDto> AddressInformation { get; set; }
        /// <summary>
        /// DateOfStart and quitDate are strings, unlike the DateTime LastUpdatedTime, so their text
        /// format is whatever the source supplied and they are not parsed here.
        /// </summary>
        public string DateOfStart { get; set; }
        public string quitDate { get; set; }
        public string IdentityTitle { get; set; }
        public string Title { get; set; }
        public string YearOfFoundation { get; set; }
        public string FullNarrowLiability { get; set; }
        public string IdentityPotential { get; set; }
        public string PlaceOfBirth { get; set; }
        public DateTime LastUpdatedTime { get; set; }
    }
}
