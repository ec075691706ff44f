/*
 * Flat input model for building a despatch advice: numeric profile and type codes, issue and
 * despatch dates, depot and account keys, a nested parameter object, and transport and carrier
 * details as plain strings.
 */
using System;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;

namespace Reel.Entities.Dtos.EDocuments
{
    public class DocumentInfoDto
    {
        /// <summary>
        /// The parameter object is created up front so callers can set its members directly without
        /// a null check.
        /// </summary>
        public DocumentInfoDto()
        {
            DespatchAdviceParameterDto = new DespatchAdviceParameterDto();
        }

        /// <summary>
        /// ProfileID and DespatchAdviceTypeCode are plain ints here, whereas DespatchAdviceDto
        /// types the same fields as enums, so values are converted when moving between the two.
        /// </summary>
        public int ProfileID { get; set; }

        public bool CopyIndicator { get; set; }

        /// <summary>
        /// UUID is a Guid here but a string on DespatchAdviceDto.
        /// </summary>
        public Guid UUID { get; set; }

        public string ID { get; set; }

        public DateTime IssueDatetime { get; set; }

        public DateTime ActualDespatchDatetime { get; set; }

        public int DespatchAdviceTypeCode { get; set; }           

        public DateTime EvrakTarihi { get; set; }

        public int GirisDepoNo { get; set; }

        public int CikisDepoNo { get; set; }

        public string CariKod { get; set; }

        public int SevkAdresNo { get; set; }     

        public DespatchAdviceParameterDto DespatchAdviceParameterDto { get; set; }

        public string LicensePlateID { get; set; }

        /// <summary>
        /// The Person1 and CarrierParty fields are flat strings rather than the nested party
        /// models.
        /// </summary>
        public string Person1FirstName { get; set; }

        public string Person1LastName { get; set; }

        public string Person1NationalityID { get; set; }

        public string CarrierPartyTaxNumber { get; set; }

        public string CarrierPartyPartyName1 { get; set; }

        public string CarrierPartyPartyName2 { get; set; }

        public string CarrierPartyCityName { get; set; }

        public string CarrierPartyCitySubdivisionName { get; set; }

        public string CarrierPartyCountryName { get; set; }
    }
}
