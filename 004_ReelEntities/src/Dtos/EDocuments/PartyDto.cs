/*
 * Models a document party whose identifier scheme, display name and person name parts are worked
 * out on each read from TaxNumber, PartyName1 and PartyName2. SchemeID decides whether FirstName
 * and FamilyName return anything, so changing TaxNumber or setting SchemeID changes them too. The
 * derived names are trimmed and upper-cased and never stored. The constructor starts
 * PartyIdentifications as an empty list.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    public class PartyDto
    {
        /// <summary>
        /// Explicit scheme. While it is null or whitespace, SchemeID derives a value from TaxNumber
        /// instead.
        /// </summary>
        private string _schemeID;
        public PartyDto()
        {
            PartyIdentifications = new List<PartyIdentificationDto>();
        }
        public string SchemeID
        {
            get
            {
                // A set value wins even if the tax number length disagrees; setting whitespace
                // brings derivation back.
                if (!string.IsNullOrWhiteSpace(_schemeID))
                    return _schemeID;

                if (string.IsNullOrWhiteSpace(TaxNumber))
                    return string.Empty;

                // Only length is checked, not the characters: 10 characters give VKN, 11 give
                // TCKN, and any other length gives an empty string.
                if (TaxNumber.Length == 10)
                    return "VKN";

                if (TaxNumber.Length == 11)
                    return "TCKN";

                return string.Empty;
            }
            set
            {
                _schemeID = value;
            }
        }
        public string TaxNumber { get; set; }
        public string WebsiteURI { get; set; }
        public string PartyName1 { get; set; }
        public string PartyName2 { get; set; }
        public string PartyName
        {
            get
            {
                string partyname = string.Empty;

                // With PartyName1 "acme" and PartyName2 "ltd" the result is "ACME LTD"; with
                // PartyName2 empty it is just "ACME". A null PartyName1 with a PartyName2 leaves a
                // leading space that Trim removes.
                if (string.IsNullOrEmpty(PartyName2))
                {
                    partyname = PartyName1 ?? string.Empty;
                }
                else
                {
                    partyname = PartyName1 + " " + PartyName2;
                }

                // ToUpper follows the current culture, so letter casing depends on the thread's
                // culture settings.
                return partyname.Trim().ToUpper();
            }
        }
        public string FirstName
        {
            get
            {
                string ad = string.Empty;

                // Uses an ordinal comparison, so a scheme set explicitly as "tckn" in lower case
                // does not match and the result stays empty.
                if (SchemeID == "TCKN")
                {
                    if (!string.IsNullOrEmpty(PartyName2))
                    {
                        // For TCKN parties, PartyName2 is read as the first name and PartyName1 as
                        // the family name, so PartyName lists the family name first.
                        ad = PartyName2;
                    }
                }

                return ad.Trim().ToUpper();
            }
        }
        public string FamilyName
        {
            get
            {
                string soyad = string.Empty;
                if (SchemeID == "TCKN")
                {
                    if (!string.IsNullOrEmpty(PartyName1))
                    {
                        soyad = PartyName1;
                    }
                }
                return soyad.Trim().ToUpper();
            }
        }
        public string TaxSchemeName { get; set; }
        public string IndustryClassificationCode { get; set; }
        public List<PartyIdentificationDto> PartyIdentifications { get; set; }
        public AddressDto PostalAddress { get; set; }
        public LocationDto PhysicalLocation { get; set; }
        public ContactDto Contact { get; set; }
        public PersonDto Person { get; set; }
    }
}
