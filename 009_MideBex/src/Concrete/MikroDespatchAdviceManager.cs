/*
 * Fetches the separate parts of a despatch advice from the injected data-access object: document
 * info, supplier party, delivery customer party, line items and additional document references.
 * Each part is requested with its own parameter DTO, and the calls do not depend on one another or
 * share state beyond the data-access reference. Every method turns a thrown exception into an
 * ErrorDataResult holding the full exception text. Any normal return, including null or an empty
 * list, is reported as success.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using System;
using System.Collections.Generic;

namespace MideBex.Concrete
{
    public class MikroDespatchAdviceManager : IDespatchAdviceService
    {
        /// <summary>
        /// The only field; set in the constructor and used by all five query methods.
        /// </summary>
        IDespatchAdviceDal _despatchAdviceDal;

        public MikroDespatchAdviceManager(IDespatchAdviceDal despatchAdviceDal)
        {
            _despatchAdviceDal = despatchAdviceDal;
        }

       

        public IDataResult<DocumentInfoDto> GetDocumentInfo(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            try
            {
                // The parameter DTO is passed through untouched; any validation of it happens in
                // the data layer, if at all.
                return new SuccessDataResult<DocumentInfoDto>(_despatchAdviceDal.GetDocumentInfo(despatchAdviceParameterDto));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<DocumentInfoDto>(e.ToString());
            }
        }

        public IDataResult<SupplierPartyDto> GetDespatchSupplierParty(SuppplierPartyParameterDto suppplierPartyParameterDto)
        {
            try
            {
                // The parameter type name is spelled with three p's and must be matched exactly
                // wherever this method is called.
                return new SuccessDataResult<SupplierPartyDto>(_despatchAdviceDal.GetDespatchSupplierParty(suppplierPartyParameterDto));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<SupplierPartyDto>(e.ToString());
            }
        }

        public IDataResult<CustomerPartyDto> GetDeliveryCustomerParty(CustomerPartyParameterDto customerPartyParameterDto)
        {
            try
            {
                return new SuccessDataResult<CustomerPartyDto>(_despatchAdviceDal.GetDeliveryCustomerParty(customerPartyParameterDto));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<CustomerPartyDto>(e.ToString());
            }
        }

        public IDataResult<List<DespatchLineDto>> GetDespatchLines(DespatchLineParameterDto despatchLineParameterDto)
        {
            try
            {
                // Unlike the list methods of the other managers, no ToList call is made; the DAL's
                // return value goes straight into SuccessDataResult.
                return new SuccessDataResult<List<DespatchLineDto>>(_despatchAdviceDal.GetDespatchLines(despatchLineParameterDto));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<DespatchLineDto>>(e.ToString());
            }
        }


        /// <summary>
        /// Takes the same parameter DTO type as GetDocumentInfo, so one DespatchAdviceParameterDto
        /// can serve both calls.
        /// </summary>
        public IDataResult<List<DocumentReferenceDto>> GetAdditionalDocumentReferences(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            try
            {
                // Delegates to the DAL method with the singular name
                // GetAdditionalDocumentReference, which already returns a list of references.
                return new SuccessDataResult<List<DocumentReferenceDto>>(_despatchAdviceDal.GetAdditionalDocumentReference(despatchAdviceParameterDto));
            }
            catch (Exception e)
            {

                return new ErrorDataResult<List<DocumentReferenceDto>>(e.ToString());
            }
        }
    }
}
