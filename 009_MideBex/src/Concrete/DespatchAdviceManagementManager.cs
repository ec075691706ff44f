/*
 * Builds a UBL-TR despatch advice from ERP data and hands it to the UBL-TR service for
 * serialization. CreateDespatchAdviceUBLTR drives the whole process. It first reads the document
 * header from the ERP-specific service, then uses header fields to fetch the supplier party,
 * customer party, shipment, lines and additional document references through the Get helpers. It
 * stops at the first failed result and returns that result's message. The helpers pick their
 * source with a switch on ErpTypes in which Mikro is the only case, while GetShipment assembles
 * its result locally from its parameters. Exceptions anywhere become error results that carry the
 * exception's full text.
 */
using Reel.Application.Interfaces;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using static TeldaRia.enumarations;

namespace MideBex.Concrete
{
	public class DespatchAdviceManagementManager : IDespatchAdviceManagementService
	{
		//!Define Functions
		IDespatchAdviceService _mikroDespatchAdviceService;
		/// <summary>
		/// Serializer for the finished DespatchAdviceDto; its result is what
		/// CreateDespatchAdviceUBLTR returns on the success path.
		/// </summary>
		IUblTRService _ublTRService;

		//*Constructor
		public DespatchAdviceManagementManager(IDespatchAdviceService mikroDespatchAdviceService, IUblTRService ublTRService)
		{
			_mikroDespatchAdviceService = mikroDespatchAdviceService;
			_ublTRService = ublTRService;
		}

		//*Creaters
		public IResult CreateDespatchAdviceUBLTR(ErpTypes erpTypes, DespatchAdviceParameterDto despatchAdviceParameterDto)
		{
			try
			{
				IDataResult<DocumentInfoDto> documentInfoDtoDto = null;
				// Only Mikro is handled here. Any other ERP type throws NotImplementedException,
				// which the catch below turns into an ErrorResult, so the later helper calls are
				// only reached for Mikro.
				switch (erpTypes)
				{
					case ErpTypes.Mikro: documentInfoDtoDto = _mikroDespatchAdviceService.GetDocumentInfo(despatchAdviceParameterDto);
						break;
					default:
						throw new NotImplementedException();
				}
				if (!documentInfoDtoDto.Success)
					return new ErrorResult(documentInfoDtoDto.Message);

				DocumentInfoDto documentInfoDto = documentInfoDtoDto.Data;

				// The header has to be read first. Its warehouse numbers CikisDepoNo and
				// GirisDepoNo feed both the supplier and customer lookups, and CariKod and
				// SevkAdresNo feed the customer lookup.
				SuppplierPartyParameterDto suppplierPartyParameterDto = new SuppplierPartyParameterDto();
				suppplierPartyParameterDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
				suppplierPartyParameterDto.CikisDepoNo = documentInfoDto.CikisDepoNo;
				suppplierPartyParameterDto.GirisDepoNo = documentInfoDto.GirisDepoNo;
				IDataResult<SupplierPartyDto> supplierPartyDtoResult = null;
				supplierPartyDtoResult = GetDespatchSupplierParty(erpTypes, suppplierPartyParameterDto);
				if (!supplierPartyDtoResult.Success)
					return new ErrorResult(supplierPartyDtoResult.Message);

				SupplierPartyDto despatchSupplierParty= supplierPartyDtoResult.Data;

				CustomerPartyParameterDto customerPartyParameterDto = new CustomerPartyParameterDto();
				customerPartyParameterDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
				customerPartyParameterDto.CikisDepoNo = documentInfoDto.CikisDepoNo;
				customerPartyParameterDto.GirisDepoNo = documentInfoDto.GirisDepoNo;
				customerPartyParameterDto.CariKod = documentInfoDto.CariKod;
				customerPartyParameterDto.SevkAdresNo = documentInfoDto.SevkAdresNo;
				IDataResult<CustomerPartyDto> customerPartyDtoResult = null;
				customerPartyDtoResult = GetDeliveryCustomerParty(erpTypes, customerPartyParameterDto);
				if (!customerPartyDtoResult.Success)
					return new ErrorResult(customerPartyDtoResult.Message);

				CustomerPartyDto deliveryCustomerParty = customerPartyDtoResult.Data;

				// The shipment is built after the customer party because its delivery address is
				// taken from deliveryCustomerParty.Party.PostalAddress. The driver is a single
				// PersonDto assembled from the header's Person1 fields.
				ShipmentParameterDto shipmentParameterDto = new ShipmentParameterDto();
				shipmentParameterDto.ActualDespatchDatetime = documentInfoDto.ActualDespatchDatetime;
				shipmentParameterDto.DeliveryAddress = deliveryCustomerParty.Party.PostalAddress;
				shipmentParameterDto.DriverPerson = new PersonDto()
				{
					FirstName = documentInfoDto.Person1FirstName,
					FamilyName = documentInfoDto.Person1LastName,
					NationalityID = documentInfoDto.Person1NationalityID
				};
				shipmentParameterDto.LicensePlateID = documentInfoDto.LicensePlateID;
				IDataResult<ShipmentDto> shipmentDtoResult = null;
				shipmentDtoResult = GetShipment(erpTypes, shipmentParameterDto);
				if (!shipmentDtoResult.Success)
					return new ErrorResult(shipmentDtoResult.Message);

				ShipmentDto shipment = shipmentDtoResult.Data;

				// Lines are fetched using the customer code from the header together with the
				// original request parameters.
				DespatchLineParameterDto despatchLineParameterDto = new DespatchLineParameterDto();
				despatchLineParameterDto.CariKod = documentInfoDto.CariKod;
				despatchLineParameterDto.DespatchAdviceParameterDto = despatchAdviceParameterDto;
				IDataResult<List<DespatchLineDto>> despatchLineDtoResult = null;
				despatchLineDtoResult = GetDespatchLines(erpTypes, despatchLineParameterDto);
				if (!despatchLineDtoResult.Success)
					return new ErrorResult(despatchLineDtoResult.Message);

				List<DespatchLineDto> despatchLines = despatchLineDtoResult.Data;

				// Additional document references use only the original request parameters, not the
				// header.
				IDataResult<List<DocumentReferenceDto>> documentReferenceDtoResult = null;
				documentReferenceDtoResult = GetAdditionalDocumentReferences(erpTypes, despatchAdviceParameterDto);
				if (!documentReferenceDtoResult.Success)
					return new ErrorResult(documentReferenceDtoResult.Message);

				List<DocumentReferenceDto> additionalDocumentReference = documentReferenceDtoResult.Data;

				DespatchAdviceDto despatchAdvice = new DespatchAdviceDto();
				// ProfileID and DespatchAdviceTypeCode arrive as raw header values and are cast
				// directly to their enum types.
				despatchAdvice.ProfileID = (EDocumentProfileIDTypes)documentInfoDto.ProfileID;
				despatchAdvice.ID = documentInfoDto.ID;
				despatchAdvice.CopyIndicator = documentInfoDto.CopyIndicator;
				// The UUID is stored in its string form, and IssueDate and IssueTime are both set
				// from the same IssueDatetime value.
				despatchAdvice.UUID = documentInfoDto.UUID.ToString();
				despatchAdvice.IssueDate = documentInfoDto.IssueDatetime;
				despatchAdvice.IssueTime = documentInfoDto.IssueDatetime;
				despatchAdvice.DespatchAdviceTypeCode = (DespatchAdviceTypes)documentInfoDto.DespatchAdviceTypeCode;
				// LineCountNumeric follows the fetched lines; for example, three DespatchLineDto
				// entries give a LineCountNumeric of 3.
				despatchAdvice.LineCountNumeric = despatchLines.Count;
				despatchAdvice.DespatchSupplierParty = despatchSupplierParty;
				despatchAdvice.DeliveryCustomerParty = deliveryCustomerParty;
				despatchAdvice.Shipment = shipment;
				despatchAdvice.DespatchLine = despatchLines;
				despatchAdvice.AdditionalDocumentReference = additionalDocumentReference;
				// The serializer's IResult is returned as-is, so from this point success or
				// failure depends entirely on that service.
				return _ublTRService.DespatchAdviceSerialize(despatchAdvice);

			}
			catch (Exception ex)
			{
				// Any exception from the switch, a helper or serialization ends up here as an
				// ErrorResult carrying the full exception text.
				return new ErrorResult(ex.ToString());
			}
		}

		public IDataResult<List<DocumentReferenceDto>> GetAdditionalDocumentReferences(ErpTypes erpTypes, DespatchAdviceParameterDto despatchAdviceParameterDto)
		{
			try
			{
				IDataResult<List<DocumentReferenceDto>> assignment = null;
				// As in the other ERP-dispatching helpers below, only the Mikro case assigns a
				// result, and for any other ERP type the method returns null.
				switch (erpTypes)
				{
					case ErpTypes.Mikro: assignment = _mikroDespatchAdviceService.GetAdditionalDocumentReferences(despatchAdviceParameterDto);
						break;
					default:
						break;
				}
				return assignment;
			}
			catch (Exception ex)
			{
				return new ErrorDataResult<List<DocumentReferenceDto>>(ex.ToString());
			}
		}

		public IDataResult<CustomerPartyDto> GetDeliveryCustomerParty(ErpTypes erpTypes, CustomerPartyParameterDto customerPartyParameterDto)
		{
			try
			{
				IDataResult<CustomerPartyDto> customerPartyDtoResult = null;
				switch (erpTypes)
				{
					// The Mikro service's result is returned unchanged, including its own failure
					// message.
					case ErpTypes.Mikro: customerPartyDtoResult = _mikroDespatchAdviceService.GetDeliveryCustomerParty(customerPartyParameterDto);
						break;
					default:
						break;
				}
				return customerPartyDtoResult;
			}
			catch (Exception ex)
			{
				return new ErrorDataResult<CustomerPartyDto>(ex.ToString());
			}
		}

		public IDataResult<List<DespatchLineDto>> GetDespatchLines(ErpTypes erpTypes, DespatchLineParameterDto despatchLineParameterDto)
		{
			try
			{
				IDataResult<List<DespatchLineDto>> despatchLineDtosResult = null;
				switch (erpTypes)
				{
					case ErpTypes.Mikro: despatchLineDtosResult = _mikroDespatchAdviceService.GetDespatchLines(despatchLineParameterDto);
						break;
					default:
						break;
				}
				return despatchLineDtosResult;
			}
			catch (Exception ex)
			{
				return new ErrorDataResult<List<DespatchLineDto>>(ex.ToString());
			}
		}

		public IDataResult<SupplierPartyDto> GetDespatchSupplierParty(ErpTypes erpTypes, SuppplierPartyParameterDto suppplierPartyParameterDto)
		{
			try
			{
				IDataResult<SupplierPartyDto> supplierPartyDtoResult = null;
				switch (erpTypes)
				{
					case ErpTypes.Mikro: supplierPartyDtoResult = _mikroDespatchAdviceService.GetDespatchSupplierParty(suppplierPartyParameterDto);
						break;
					default:
						break;
				}
				return supplierPartyDtoResult;
			}
			catch (Exception ex)
			{
				return new ErrorDataResult<SupplierPartyDto>(ex.ToString());
			}
		}

		/// <summary>
		/// GetShipment ignores erpTypes and calls no ERP service; it builds the shipment purely
		/// from shipmentParameterDto.
		/// </summary>
		public IDataResult<ShipmentDto> GetShipment(ErpTypes erpTypes, ShipmentParameterDto shipmentParameterDto)
		{
			try
			{

				DespatchDto despatchDto = new DespatchDto();
				// The despatch date and time both keep the full ActualDespatchDatetime value.
				despatchDto.ActualDespatchDate = shipmentParameterDto.ActualDespatchDatetime;
				despatchDto.ActualDespatchTime = shipmentParameterDto.ActualDespatchDatetime;

				DeliveryDto deliveryDto = new DeliveryDto();
				// Delivery date and time take only .Date, so their time part is midnight. For
				// example, a despatch at 14:35 gives a delivery time of 00:00 on that same day.
				deliveryDto.ActualDeliveryDate = shipmentParameterDto.ActualDespatchDatetime.Date;
				deliveryDto.ActualDeliveryTime = shipmentParameterDto.ActualDespatchDatetime.Date;
				deliveryDto.Despatch = despatchDto;
				deliveryDto.DeliveryAddress = shipmentParameterDto.DeliveryAddress;


				List<ShipmentStageDto> shipmentStages = new List<ShipmentStageDto>();
				ShipmentStageDto shipmentStage = new ShipmentStageDto();
				// The road transport entry pairs a fixed scheme literal with the plate number
				// taken from the header.
				shipmentStage.TransportMeans = new TransportMeansDto()
				{
					RoadTransport = new RoadTransportDto()
					{
						LicensePlateID = shipmentParameterDto.LicensePlateID,
						LicensePlateIDScheme = "PLAKA"
					}
				};
				// The shipment has exactly one stage, and that stage holds exactly one driver: the
				// PersonDto built in CreateDespatchAdviceUBLTR.
				shipmentStage.DriverPerson = new List<PersonDto>();
				shipmentStage.DriverPerson.Add(shipmentParameterDto.DriverPerson);
				shipmentStages.Add(shipmentStage);

				ShipmentDto shipmentDto = new ShipmentDto();
				shipmentDto.Delivery = deliveryDto;
				shipmentDto.ShipmentStage = shipmentStages;

				return new SuccessDataResult<ShipmentDto>(shipmentDto);
			}
			catch (Exception ex)
			{
				return new ErrorDataResult<ShipmentDto>(ex.ToString());
			}
		}
	}
}
