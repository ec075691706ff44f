/*
 * Records incoming parcels, lists carriers and creates shipments by combining carrier lookups with
 * local storage of consumers, addresses and work orders. GetIncomingCargoInfoByBarcodeNumber asks
 * a carrier for a parcel by barcode and pre-fills the consumer fields of the returned DTO. That
 * DTO, possibly edited by the user, is what AddIncomingCargo takes; it saves consumers, addresses,
 * the incoming cargo and a technical service work order inside one transaction. CreateShipment and
 * the lookup both resolve carrier credentials through the cargo company settings service before
 * handing the work to a new CargoManagementService. Every public method catches all exceptions and
 * returns a failed result with a fixed message instead of throwing.
 */
using TeldaRia;
using Reel.Application.Interfaces;
using MideBex.Abstract;
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using System;
using System.Collections.Generic;
using System.Transactions;
using ICargoManagementService = MideBex.Abstract.ICargoManagementService;

namespace MideBex.Concrete
{
    /// <summary>
    /// Holds no state beyond the injected services, so one instance can serve consecutive calls.
    /// </summary>
    public class CargoManagementManager : ICargoManagementService
    {
        /// <summary>
        /// The two carrier services are never called directly here; they are only handed to each
        /// CargoManagementService created per call.
        /// </summary>
        IYurticiKargoService _yurticiKargoService;
        IArasKargoService _arasKargoService;
        ICargoCompanySettingService _cargoCompanySettingService;
        ICityService _cityService;
        ICountyService _countyService;
        IConsumerService _consumerService;
        IConsumerCargoCustomerService _consumerCargoCustomerService;
        IConsumerAddressService _consumerAddressService;
        IIncomingCargoService _incomingCargoService;
        ITechnicalServiceWorkOrderService _technicalServiceWorkOrderService;
        /// <summary>
        /// Stores each injected dependency as given with no null checks, so a missing service shows
        /// up only as an exception inside a later call, which that call's catch turns into a failed
        /// result.
        /// </summary>
        public CargoManagementManager(IYurticiKargoService yurticiKargoService
            , IArasKargoService arasKargoService
            , ICargoCompanySettingService cargoCompanySettingService
            , ICityService cityService
            , ICountyService countyService
            , IConsumerService consumerService
            , IConsumerCargoCustomerService consumerCargoCustomerService
            , IConsumerAddressService consumerAddressService
            , IIncomingCargoService incomingCargoService
            , ITechnicalServiceWorkOrderService technicalServiceWorkOrderService
            )
        {
            _yurticiKargoService = yurticiKargoService;
            _arasKargoService = arasKargoService;
            _cargoCompanySettingService = cargoCompanySettingService;
            _cityService = cityService;
            _countyService = countyService;
            _consumerService = consumerService;
            _consumerCargoCustomerService = consumerCargoCustomerService;
            _consumerAddressService = consumerAddressService;
            _incomingCargoService = incomingCargoService;
            _technicalServiceWorkOrderService = technicalServiceWorkOrderService;
        }
        /// <summary>
        /// Persists a parcel the user has confirmed, building the sender from the carrier-side
        /// fields and the receiver from the consumer-side fields of the model. The steps run in a
        /// fixed order because later records need the Ids returned by earlier inserts: consumers
        /// first, then addresses, then the incoming cargo, then the work order that points at all
        /// of them.
        /// </summary>
        public IResult AddIncomingCargo(IncomingCargoDetailDto model)
        {
            try
            {
                // Runs before anything is written, so a barcode this check rejects for the carrier
                // leaves the database untouched.
                var result = _incomingCargoService.IsExistsBarcodeNumber(model.CargoCompanyType, model.BarcodeNumber);
                if (!result.Success)
                    return new ErrorResult(result.Message);

                // True when the receiver is a different person from the sender; it decides whether
                // a second consumer and a receiver address are created and which address the work
                // order delivers to.
                bool anotherAddressControl = false;
                // Id comes from the model; zero means the carrier customer has no linked consumer
                // yet, and one is created below.
                var senderPerson = new Consumer
                {
                    CreatedBy = model.CreatedBy,
                    Title = model.ConsumerCargoName,
                    MobileNumber = model.ConsumerCargoMobilePhoneNumber,
                    TaxNumber = string.Empty,
                    FirstName = string.Empty,
                    LastName = string.Empty,
                    PhoneNumber = string.Empty,
                    Id = model.ConsumerId,
                };

                var deliveryPerson = new Consumer
                {
                    CreatedBy = model.CreatedBy,
                    Title = model.ConsumerFullName,
                    MobileNumber = model.ConsumerMobilePhoneNumber,
                    TaxNumber = string.Empty,
                    FirstName = string.Empty,
                    LastName = string.Empty,
                    PhoneNumber = string.Empty,
                };
                // The comparison ignores case and surrounding spaces, so "Store A " and "store a"
                // count as the same person and no separate receiver is made. A null title throws
                // here and ends in the generic error result.
                if (senderPerson.Title.Trim().ToLower() != deliveryPerson.Title.Trim().ToLower())
                    anotherAddressControl = true;

                // Every early return below leaves the scope without calling Complete, so disposing
                // it rolls back what was written inside it; only the path that reaches
                // scope.Complete commits.
                using (TransactionScope scope = new TransactionScope())
                {
                    // An existing consumer is reused as is. Only a new one also gets a
                    // ConsumerCargoCustomer row linking it to the carrier customer Id, and that
                    // link is what later lets the lookup find its Id.
                    if (senderPerson.Id == 0)
                    {
                        var senderPersonResult = _consumerService.Add(senderPerson);
                        if (!senderPersonResult.Success)
                            return new ErrorResult(senderPersonResult.Message);

                        // Replaces the local object with the saved one so that its generated Id is
                        // used by the link and by the addresses that follow.
                        senderPerson = senderPersonResult.Data;

                        var senderCargoCustomer = new ConsumerCargoCustomer();
                        senderCargoCustomer.CreatedBy = model.CreatedBy;
                        senderCargoCustomer.ConsumerId = senderPerson.Id;
                        senderCargoCustomer.CargoCompanyType = model.CargoCompanyType;
                        senderCargoCustomer.CustomerId = model.ConsumerCargoCustomerId;
                        var senderCargoCustomerResult = _consumerCargoCustomerService.Add(senderCargoCustomer);
                        if (!senderCargoCustomerResult.Success)
                            return new ErrorResult(senderCargoCustomerResult.Message);
                    }

                    // Stays an unsaved, empty object when the receiver is the sender; it is read
                    // only on the different-receiver branch.
                    var receiverAddress = new ConsumerAddress();
                    
                    if (anotherAddressControl)
                    {
                        // The receiver always gets a fresh consumer; no lookup for an existing
                        // consumer with the same title is made.
                        var deliveryPersonResult = _consumerService.Add(deliveryPerson);
                        if (!deliveryPersonResult.Success)
                            return new ErrorResult(deliveryPersonResult.Message);

                        deliveryPerson = deliveryPersonResult.Data;

                        // The receiver address takes the consumer-side city, county and text from
                        // the model.
                        receiverAddress.CreatedBy = model.CreatedBy;
                        receiverAddress.ConsumerId = deliveryPerson.Id;
                        receiverAddress.CityId = model.ConsumerAddressCityId;
                        receiverAddress.CountyId = model.ConsumerAddressCountyId;
                        receiverAddress.Code = string.Empty;
                        receiverAddress.Description = model.ConsumerAddress;
                        var receiverAddressResult = _consumerAddressService.Add(receiverAddress);
                        if (!receiverAddressResult.Success)
                            return new ErrorResult(receiverAddressResult.Message);

                        receiverAddress = receiverAddressResult.Data;
                    }

                    // Built from the consumer-side address but with the sender's Id; it is saved
                    // only on the same-person branch, where it becomes the work order's delivery
                    // address.
                    var senderAddress = new ConsumerAddress();
                    senderAddress.CreatedBy = model.CreatedBy;
                    senderAddress.ConsumerId = senderPerson.Id;
                    senderAddress.CityId = model.ConsumerAddressCityId;
                    senderAddress.CountyId = model.ConsumerAddressCountyId;
                    senderAddress.Code = string.Empty;
                    senderAddress.Description = model.ConsumerAddress;

                    // The sender's carrier-side address; it is saved on every path and always
                    // becomes the work order's sender address.
                    var addNewConsumerAddress = new ConsumerAddress();
                    addNewConsumerAddress.CreatedBy = model.CreatedBy;
                    addNewConsumerAddress.ConsumerId = senderPerson.Id;
                    addNewConsumerAddress.CityId = model.ConsumerCargoAddressCityId;
                    addNewConsumerAddress.CountyId = model.ConsumerCargoAddressCountyId;
                    addNewConsumerAddress.Code = string.Empty;
                    addNewConsumerAddress.Description = model.ConsumerCargoAddress;

                    // With a separate receiver, only the carrier-side address is stored for the
                    // sender, because delivery uses the receiver address instead.
                    if (anotherAddressControl)
                    {
                        var addNewConsumerAddressResult = _consumerAddressService.Add(addNewConsumerAddress);
                        if (!addNewConsumerAddressResult.Success)
                            return new ErrorResult(addNewConsumerAddressResult.Message);

                        addNewConsumerAddress = addNewConsumerAddressResult.Data;
                    }
                    else
                    {
                        // Same person and a matching address means equal city and county Ids and
                        // texts that are equal ignoring case and surrounding spaces. A null
                        // address text throws here and ends in the generic error result.
                        if (model.ConsumerAddressCityId == model.ConsumerCargoAddressCityId
                        && model.ConsumerAddressCountyId == model.ConsumerCargoAddressCountyId
                        && model.ConsumerAddress.Trim().ToLower() == model.ConsumerCargoAddress.Trim().ToLower())
                        {
                            var addNewConsumerAddressResult = _consumerAddressService.Add(addNewConsumerAddress);
                            if (!addNewConsumerAddressResult.Success)
                                return new ErrorResult(addNewConsumerAddressResult.Message);

                            addNewConsumerAddress = addNewConsumerAddressResult.Data;
                            // Both roles then point at one stored row, so the sender does not get
                            // a duplicate address.
                            senderAddress = addNewConsumerAddress;
                        }
                        else
                        {
                            // The addresses differ, so both are stored for the sender: the
                            // carrier-side one for pickup and the consumer-side one for delivery.
                            var addNewConsumerAddressResult = _consumerAddressService.Add(addNewConsumerAddress);
                            if (!addNewConsumerAddressResult.Success)
                                return new ErrorResult(addNewConsumerAddressResult.Message);

                            addNewConsumerAddress = addNewConsumerAddressResult.Data;

                            var senderAddressResult = _consumerAddressService.Add(senderAddress);
                            if (!senderAddressResult.Success)
                                return new ErrorResult(senderAddressResult.Message);

                            senderAddress = senderAddressResult.Data;
                        }
                    }

                    // A snapshot of the carrier document. Its sender fields are copied from the
                    // carrier-side model fields rather than from the consumers saved above, and
                    // the company type is narrowed to a byte.
                    var incomingCargo = new IncomingCargo();
                    incomingCargo.CreatedBy = model.CreatedBy;
                    incomingCargo.CargoCompanyType = (byte)model.CargoCompanyType;
                    incomingCargo.BarcodeNumber = model.BarcodeNumber;
                    incomingCargo.DocId = model.DocId;
                    incomingCargo.InvoiceNumber = model.InvoiceNumber;
                    incomingCargo.DocNumber = model.DocNumber;
                    incomingCargo.WaybillNo = model.WaybillNo;
                    incomingCargo.DocCargoId = model.DocCargoId;
                    incomingCargo.SenderCustomerId = model.ConsumerCargoCustomerId;
                    incomingCargo.SenderCustomerName = model.ConsumerCargoName;
                    incomingCargo.SenderAddressId = model.ConsumerCargoAddressId;
                    incomingCargo.SenderCityName = model.ConsumerCargoAddressCityName;
                    incomingCargo.SenderCountyName = model.ConsumerCargoAddressCountyName;
                    incomingCargo.SenderAddress = model.ConsumerCargoAddress;
                    incomingCargo.SenderMobilePhoneNumber = model.ConsumerCargoMobilePhoneNumber;
                    incomingCargo.DocumentDate = model.DocumentDate;
                    incomingCargo.DocumentTime = model.DocumentTime;
                    incomingCargo.ShipmentDistance = model.ShipmentDistance;
                    incomingCargo.DocTypeExplanation = model.DocTypeExplanation;
                    incomingCargo.TrackingUrl = model.TrackingUrl;
                    incomingCargo.EstimatedDeliveryDate = model.EstimatedDeliveryDate;
                    incomingCargo.CargoType = model.CargoType;
                    incomingCargo.CargoTypeExplanation = model.CargoTypeExplanation;
                    incomingCargo.PickupType = model.PickupType;
                    incomingCargo.PickupTypeExplanation = model.PickupTypeExplanation;
                    incomingCargo.DeliveryType = model.DeliveryType;
                    incomingCargo.DeliveryTypeExplanation = model.DeliveryTypeExplanation;
                    incomingCargo.DeliveryDate = model.DeliveryDate;
                    incomingCargo.DeliveryTime = model.DeliveryTime;
                    incomingCargo.TotalPrice = model.TotalPrice;
                    incomingCargo.TotalVat = model.TotalVat;
                    incomingCargo.TotalAmount = model.TotalAmount;
                    incomingCargo.TotalDesi = model.TotalDesi;
                    incomingCargo.TotalKg = model.TotalKg;
                    incomingCargo.TotalDesiKg = model.TotalDesiKg;
                    incomingCargo.TotalCargo = model.TotalCargo;

                    IDataResult<IncomingCargo> incomingCargoResult = _incomingCargoService.Add(incomingCargo);
                    if (!incomingCargoResult.Success)
                        return new ErrorResult(incomingCargoResult.Message);

                    // The work order ties the parcel to the local records; its sender side always
                    // uses the carrier-side address saved above.
                    var technicalServiceWorkOrder = new TechnicalServiceWorkOrder();
                    technicalServiceWorkOrder.CreatedBy = model.CreatedBy;
                    technicalServiceWorkOrder.SenderConsumerId = senderPerson.Id;
                    technicalServiceWorkOrder.SenderConsumerAddressId = addNewConsumerAddress.Id;
                    technicalServiceWorkOrder.SenderConsumerCityId = addNewConsumerAddress.CityId;
                    technicalServiceWorkOrder.SenderConsumerCountyId = addNewConsumerAddress.CountyId;

                    // Delivery goes either to the separate receiver at its address or back to the
                    // sender at the consumer-side address, which on the matching-address path is
                    // the same row as the sender address.
                    if (anotherAddressControl)
                    {
                        technicalServiceWorkOrder.DeliveryConsumerId = deliveryPerson.Id;
                        technicalServiceWorkOrder.DeliveryConsumerAddressId = receiverAddress.Id;
                        technicalServiceWorkOrder.DeliveryConsumerCityId = receiverAddress.CityId;
                        technicalServiceWorkOrder.DeliveryConsumerCountyId = receiverAddress.CountyId;
                    }
                    else
                    {
                        technicalServiceWorkOrder.DeliveryConsumerId = senderPerson.Id;
                        technicalServiceWorkOrder.DeliveryConsumerAddressId = senderAddress.Id;
                        technicalServiceWorkOrder.DeliveryConsumerCityId = senderAddress.CityId;
                        technicalServiceWorkOrder.DeliveryConsumerCountyId = senderAddress.CountyId;
                    }

                    // Read once and stored, so the document number below is generated for exactly
                    // the date saved on the order.
                    technicalServiceWorkOrder.WorkOrderDate = DateTime.Now;


                    var documentNumberResult = _technicalServiceWorkOrderService.GetDocumentNumber(technicalServiceWorkOrder.WorkOrderDate);
                    if (!documentNumberResult.Success)
                        return new ErrorResult(documentNumberResult.Message);

                    technicalServiceWorkOrder.WorkOrderNo = documentNumberResult.Data.DocumentSerialNumber;
                    // New orders start as on the way, with the incoming cost on the receiver, the
                    // outgoing cost on the sender and the outgoing carrier type fixed at 1,
                    // whichever carrier brought the parcel in.
                    technicalServiceWorkOrder.WorkOrderStatuType = (byte)WorkOrderStatuTypes.Ontheway;
                    technicalServiceWorkOrder.DocumentNumber = string.Empty;
                    technicalServiceWorkOrder.IncomingCargoCompanyType = (byte)model.CargoCompanyType;
                    technicalServiceWorkOrder.IncomingCargoTrackingNumber = model.BarcodeNumber;
                    technicalServiceWorkOrder.IncomingCargoPaymentType = (byte)CargoPaymentTypes.Receiver;
                    technicalServiceWorkOrder.OutgoingCargoCompanyType = (byte)1;
                    technicalServiceWorkOrder.OutgoingCargoPaymentType = (byte)CargoPaymentTypes.Sender;
                    technicalServiceWorkOrder.IntegrationType = (byte)TechnicalServiceIntegrationTypes.KargoEntegrasyonu;

                    var technicalServiceWorkOrderResult = _technicalServiceWorkOrderService.Add(technicalServiceWorkOrder);
                    if (!technicalServiceWorkOrderResult.Success)
                        return new ErrorResult(technicalServiceWorkOrderResult.Message);
                    // Reached only after every insert has succeeded; this is the single point that
                    // commits the transaction.
                    scope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception)
            {
                // Any exception, including one caused by a null model field, is reported with this
                // fixed text and its details are not returned. Because the throw leaves the using
                // block first, the scope has already rolled back.
                return new ErrorResult("Internal Server Error!");
            }
        }

        /// <summary>
        /// Returns a carrier list for selection: a first entry with Id 0 and the Pidu description,
        /// followed by one entry per provider from the settings service. For example, settings that
        /// return Ids 1 and 2 give three entries: 0, 1 and 2.
        /// </summary>
        public IDataResult<List<CargoCompanyTypeDto>> CargoProviders()
        {
            try
            {
                // Data is used without checking Success, so a null list makes the foreach throw
                // and produces the generic error result.
                List<CargoCompanyTypeDto> cargoCompanies = _cargoCompanySettingService.CargoProviders().Data;
                List<CargoCompanyTypeDto> newCargoCompanies = new List<CargoCompanyTypeDto>();
                newCargoCompanies.Add(new CargoCompanyTypeDto { CargoCompanyTypeId = 0, CargoCompany = CargoCompanyTypes.Pidu.GetEnumDescription() });
                
                foreach (CargoCompanyTypeDto item in cargoCompanies)
                {
                    // Each Id is cast to the enum only to fetch its description, which replaces
                    // the name supplied by the settings service.
                    CargoCompanyTypes type = (CargoCompanyTypes)item.CargoCompanyTypeId;
                   
                    newCargoCompanies.Add(new CargoCompanyTypeDto { CargoCompanyTypeId = item.CargoCompanyTypeId, CargoCompany = type.GetEnumDescription() });
                }

                return new SuccessDataResult<List<CargoCompanyTypeDto>>(newCargoCompanies);
            }
            catch (Exception)
            {
                return new ErrorDataResult<List<CargoCompanyTypeDto>>("Internal Server Error!");
            }
        }

        /// <summary>
        /// Resolves carrier credentials for the requested company, payment type and customer code,
        /// then has a new CargoManagementService send the orders and returns its result unchanged.
        /// </summary>
        public IDataResult<CreateShipmentResponse> CreateShipment(CreateCargoShipmentDto createCargoShipment)
        {
            try
            {
                // An empty customer code stops the call before any lookup and returns the same
                // fixed text an exception would.
                if (createCargoShipment.CargoCustomerCode.ToString() == "")
                    return new ErrorDataResult<CreateShipmentResponse>("Internal Server Error!");

                // CargoCompanyType and CargoPaymentType are read with Value, so a missing one
                // throws InvalidOperationException and ends in the catch.
                var cargoUserResult = _cargoCompanySettingService.GetCargoUser(createCargoShipment.CargoCompanyType.Value, createCargoShipment.CargoPaymentType.Value, createCargoShipment.CargoCustomerCode.ToString());
                if (!cargoUserResult.Success)
                    return new ErrorDataResult<CreateShipmentResponse>(cargoUserResult.Message);

                var cargoUser = cargoUserResult.Data;

                // A new instance is built per call from the two carrier services and is given the
                // company type along with the orders.
                CargoManagementService cargos = new CargoManagementService(_yurticiKargoService, _arasKargoService);
                return cargos.CreateShipment(cargoUser, createCargoShipment.CargoCompanyType.Value, createCargoShipment.ShipmentOrders);
            }
            catch (Exception)
            {
                return new ErrorDataResult<CreateShipmentResponse>("Internal Server Error!");
            }
        }

        /// <summary>
        /// An explicit interface implementation, so it can be called only through
        /// ICargoManagementService. It fetches the carrier's record for a barcode and pre-fills the
        /// consumer fields so the DTO can go straight to AddIncomingCargo.
        /// </summary>
        IDataResult<IncomingCargoDetailDto> ICargoManagementService.GetIncomingCargoInfoByBarcodeNumber(int cargoCompanyType,string barcodeNumber, string CargoCustomerCode)
        {
            try
            {
                // Credentials are always looked up with the sender payment type, whatever the
                // parcel's payment terms.
                var cargoUserResult = _cargoCompanySettingService.GetCargoUser(cargoCompanyType, (int)CargoPaymentTypes.Sender, CargoCustomerCode);
                if (!cargoUserResult.Success)
                    return new ErrorDataResult<IncomingCargoDetailDto>(cargoUserResult.Message);

                var cargoUser = cargoUserResult.Data;
                CargoManagementService cargos = new CargoManagementService(_yurticiKargoService, _arasKargoService);
                var result = cargos.GetIncomingCargoInfoByBarcodeNumber(cargoUser, cargoCompanyType, barcodeNumber);
                if (!result.Success)
                    return new ErrorDataResult<IncomingCargoDetailDto>(result.Message);

                IncomingCargoDetailDto incomingCargoInfo = result.Data;
                // Stays 0 when the carrier customer has no linked consumer, which makes
                // AddIncomingCargo create a new consumer.
                int consumerId = 0;
                var consumerResult = _consumerCargoCustomerService.GetConsumerId(cargoCompanyType, incomingCargoInfo.ConsumerCargoCustomerId);
                if (!consumerResult.Success)
                    return new ErrorDataResult<IncomingCargoDetailDto>(consumerResult.Message);

                if (consumerResult.Data != null)
                    consumerId = consumerResult.Data.Value;

                incomingCargoInfo.CargoCompanyType = cargoCompanyType;
                incomingCargoInfo.ConsumerId = consumerId;
                // Name and phone are copied from the carrier side, so unless the user edits them,
                // AddIncomingCargo sees equal titles and treats sender and receiver as one person.
                incomingCargoInfo.ConsumerFullName = incomingCargoInfo.ConsumerCargoName;
                incomingCargoInfo.ConsumerMobilePhoneNumber = incomingCargoInfo.ConsumerCargoMobilePhoneNumber;
                // Zero marks the address as not yet stored.
                incomingCargoInfo.ConsumerAddressId = 0;
                // The city is resolved by name, and both city Ids get the same value.
                incomingCargoInfo.ConsumerAddressCityId = _cityService.GetCityId(incomingCargoInfo.ConsumerCargoAddressCityName);
                incomingCargoInfo.ConsumerCargoAddressCityId = incomingCargoInfo.ConsumerAddressCityId;

                // The county lookup needs a city, so when the city Id is not above zero the county
                // Ids are not set here.
                if (incomingCargoInfo.ConsumerAddressCityId > 0)
                {
                    incomingCargoInfo.ConsumerAddressCountyId = _countyService.GetCountyId(incomingCargoInfo.ConsumerAddressCityId.Value, incomingCargoInfo.ConsumerCargoAddressCountyName);
                    incomingCargoInfo.ConsumerCargoAddressCountyId = incomingCargoInfo.ConsumerAddressCountyId;
                }
                
                // The address text is copied too, so with matching city and county the add step
                // finds the two addresses equal and stores a single row.
                incomingCargoInfo.ConsumerAddress = incomingCargoInfo.ConsumerCargoAddress;

                return new SuccessDataResult<IncomingCargoDetailDto>(incomingCargoInfo);
            }
            catch (Exception)
            {
                // Failures in the credential lookup, the carrier call or the name lookups all end
                // here with the fixed text.
                return new ErrorDataResult<IncomingCargoDetailDto>("Internal Server Error!");
            }
        }
    }
}
