/*
 * Manages vehicle requests for transport orders: grouping orders into a request, changing request
 * and order statuses, and turning a request into a despatch by assigning a vehicle, driver and
 * trailer. Most public methods wrap data-access calls in try/catch and report the outcome through
 * IResult or IDataResult, turning a caught exception into an error result that carries the
 * exception text. Writes that touch several tables run inside a TransactionScope that is completed
 * only at its end, so an early return or an exception inside it rolls back everything written so
 * far. AddAssigned, AddFleetAssigned and AddSupplierAssigned each run CheckBlackList and refuse a
 * request that already has a despatch. Each then saves a numbered despatch, calls Completed with
 * its Id, sets the orders to Assigned and calls RemoveDetail for the vehicle. CreateEmptyDespatch
 * builds a new order, request and despatch in one pass, based on the vehicle's previous order.
 */
using TeldaRia;
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.TMSBlackListViewModels;
using Reel.Entities.ViewModels.TMSVehicleRequestViewModels;
using Reel.Entities.ViewModels.VehicleTypeViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;

namespace MideBex.Concrete
{
    /// <summary>
    /// Implements ITMSVehicleRequestService with no state of its own beyond the injected
    /// collaborators. Shared read-only fields make the methods independent of call order: no method
    /// needs another to have run first, though several call CheckBlackList, EmptyKMIsExist,
    /// CheckFleetLastDeliveryControl and GetDocumentNumber internally.
    /// </summary>
    public class TMSVehicleRequestManager : ITMSVehicleRequestService
    {
        /// <summary>
        /// Data-access and service dependencies set only in the constructor and never reassigned.
        /// _tMSBlackListService is read only by CheckBlackList, and the person, driver, trailer and
        /// recommendation data layers are used only by AddAssigned.
        /// </summary>
        ITMSVehicleRequestDal _tMSVehicleRequestDal;
        ITMSVehicleRequestDetailDal _tMSVehicleRequestDetailDal;
        ITMSOrderDal _tMSOrderDal;
        ITMSOrderLineDal _tMSOrderLineDal;
        ITMSDespatchDal _tMSDespatchDal;
        ITMSDespatchIncomeExpenseDal _tMSDespatchIncomeExpenseDal;
        ITMSBlackListCurrentAccountDal _tMSBlackListCurrentAccountDal;
        ITMSBlackListService _tMSBlackListService;
        IVehicleWorkingTypeIntervalDal _vehicleWorkingTypeIntervalDal;
        ICurrentAccountDal _currentAccountDal;
        ITMSVehicleStatuTrackingDetailDal _tMSVehicleStatuTrackingDetailDal;
        ICurrentAccountTypeDal _currentAccountTypeDal;
        IVehicleDal _vehicleDal;
        IPersonDal _personDal;
        IDriverDal _driverDal;
        ITrailerDal _trailerDal;
        IRecommendationDal _recommendationDal;
        IRecommendationVehicleDal _recommendationVehicleDal;
        IVehicleTypeDal _vehicleTypeDal;
        /// <summary>
        /// Takes every collaborator through constructor injection and stores it without null
        /// checks. A missing dependency therefore shows up only as an exception inside the method
        /// that uses it, which most methods return as an error result.
        /// </summary>
        public TMSVehicleRequestManager(
            ITMSVehicleRequestDal tMSVehicleRequestDal,
            ITMSOrderDal tMSOrderDal,
            ITMSVehicleRequestDetailDal tMSVehicleRequestDetailDal,
            ITMSDespatchDal tMSDespatchDal,
            ITMSDespatchIncomeExpenseDal tMSDespatchIncomeExpenseDal,
            ITMSBlackListCurrentAccountDal tMSBlackListCurrentAccountDal,
            ITMSBlackListService tMSBlackListService,
            IVehicleWorkingTypeIntervalDal vehicleWorkingTypeIntervalDal, 
            ICurrentAccountDal currentAccountDal,
            ITMSOrderLineDal tMSOrderLineDal,
            ITMSVehicleStatuTrackingDetailDal tMSVehicleStatuTrackingDetailDal,
            ICurrentAccountTypeDal currentAccountTypeDal,
            IVehicleDal vehicleDal,
            IPersonDal personDal,
            IDriverDal driverDal,
            ITrailerDal trailerDal,
            IRecommendationDal recommendationDal,
            IRecommendationVehicleDal recommendationVehicleDal,
            IVehicleTypeDal vehicleTypeDal
            )
        {
            _tMSVehicleRequestDal = tMSVehicleRequestDal;
            _tMSOrderDal = tMSOrderDal;
            _tMSVehicleRequestDetailDal = tMSVehicleRequestDetailDal;
            _tMSDespatchDal = tMSDespatchDal;
            _tMSDespatchIncomeExpenseDal = tMSDespatchIncomeExpenseDal;
            _tMSBlackListCurrentAccountDal = tMSBlackListCurrentAccountDal;
            _tMSBlackListService = tMSBlackListService;
            _vehicleWorkingTypeIntervalDal = vehicleWorkingTypeIntervalDal;
            _currentAccountDal = currentAccountDal;
            _tMSOrderLineDal = tMSOrderLineDal;
            _tMSVehicleStatuTrackingDetailDal = tMSVehicleStatuTrackingDetailDal;
            _currentAccountTypeDal = currentAccountTypeDal;
            _vehicleDal = vehicleDal;
            _personDal = personDal;
            _driverDal = driverDal;
            _trailerDal = trailerDal;
            _recommendationDal = recommendationDal;
            _recommendationVehicleDal = recommendationVehicleDal;
            _vehicleTypeDal = vehicleTypeDal;
        }
        /// <summary>
        /// Deletes a vehicle request with all its detail rows and puts the linked orders back to
        /// Approved. The log, delete and status writes share one transaction, so either
        /// all of them persist or none do.
        /// </summary>
        public IResult Delete(TMSVehicleRequestDeleteParameterDto parameter)
        {
            // An exception thrown inside the scope before Complete is caught below and returned as
            // an ErrorResult. Disposing the scope without Complete rolls back any detail rows the
            // loop had already logged or deleted.
            try
            {
                // The details are read before the transaction and before any delete, because the
                // order status list built next comes from them. A request with no details yields
                // an empty order list, and the request row itself is still logged and deleted.
                var tmsVehicleRequestDetail = _tMSVehicleRequestDetailDal.GetByTMSVehicleRequestId(parameter.TMSVehicleRequestId).ToList();
                var orderParameter = tmsVehicleRequestDetail.Select(x => new TMSOrderStatuUpdateDto
                {
                    LastModifiedBy = parameter.CreatedBy,
                    TMSOrderId = x.TMSOrderId,
                    OrderStatus = TMSOrderStatus.Approved
                }).ToList();
                using (TransactionScope scope = new TransactionScope())
                {
                    foreach (var item in tmsVehicleRequestDetail)
                    {
                        // Each detail id goes to WriteLog first and then to Delete, with the same
                        // CreatedBy user, one row at a time.
                        _tMSVehicleRequestDetailDal.WriteLog(item.Id, parameter.CreatedBy);
                        _tMSVehicleRequestDetailDal.Delete(item.Id);
                    }
                    // Orders are returned to Approved only after all their detail rows are gone,
                    // and before the parent request is removed.
                    _tMSOrderDal.UpdateStatu(orderParameter);
                    _tMSVehicleRequestDal.WriteLog(parameter.TMSVehicleRequestId, parameter.CreatedBy);
                    // The parent request is logged and deleted last, after its details, following
                    // the same log-then-delete order used for them.
                    _tMSVehicleRequestDal.Delete(parameter.TMSVehicleRequestId);
                    scope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Passes the entity straight to the data layer's Update and returns what it gives back. No
        /// despatch or status checks are made here, unlike UpdateStatu and the assignment methods.
        /// </summary>
        public IDataResult<TMSVehicleRequest> Edit(TMSVehicleRequest tMSVehicleRequest)
        {
            try
            {
                return new SuccessDataResult<TMSVehicleRequest>(_tMSVehicleRequestDal.Update(tMSVehicleRequest));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequest>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns whatever the data layer finds. If the data layer returns null for an unknown id
        /// rather than throwing, the result is still a SuccessDataResult with null Data.
        /// </summary>
        public IDataResult<TMSVehicleRequest> GetById(int tMSVehicleRequestId)
        {
            try
            {
                return new SuccessDataResult<TMSVehicleRequest>(_tMSVehicleRequestDal.GetById(tMSVehicleRequestId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequest>(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts a new request when Id is 0 and otherwise updates it. Its detail rows are
        /// renumbered from 0 in the order they are submitted, and each order moves to
        /// FleetPlanning or Unplanned.
        /// </summary>
        public IDataResult<TMSVehicleRequest> Upsert(TMSVehicleRequestUpsertDto tMSVehicleRequestUpsertDto)
        {
            try
            {
                // The entity is built fresh from the DTO, so the values passed to Add or Update
                // always carry TMSDespatchId and TMSVehicleReservationId of 0. VehicleRequestStatu
                // is cast to byte for storage.
                var vehicleRequest = new TMSVehicleRequest
                {
                    Id = tMSVehicleRequestUpsertDto.Id,
                    CreatedBy = tMSVehicleRequestUpsertDto.CreatedBy,
                    VehicleTypeId = tMSVehicleRequestUpsertDto.VehicleTypeId,
                    DocumentSerial = tMSVehicleRequestUpsertDto.DocumentSerial,
                    DocumentNumber = tMSVehicleRequestUpsertDto.DocumentNumber,
                    DocumentNo = tMSVehicleRequestUpsertDto.DocumentNo,
                    Priority = tMSVehicleRequestUpsertDto.Priority,
                    TMSDespatchId = 0,
                    TMSVehicleReservationId = 0,
                    VehicleRequestStatu = (byte)tMSVehicleRequestUpsertDto.VehicleRequestStatu,
                };
                // Each order's new status comes from its detail's FleetService flag. Only an exact
                // true gives FleetPlanning; false, or null if the property is nullable, gives
                // Unplanned.
                var orders = tMSVehicleRequestUpsertDto.TMSVehicleRequestDetails.Select(x => new TMSOrderStatuUpdateDto
                {
                    LastModifiedBy = tMSVehicleRequestUpsertDto.CreatedBy,
                    TMSOrderId = x.TMSOrderId,
                    OrderStatus = (x.FleetService == true) ? TMSOrderStatus.FleetPlanning : TMSOrderStatus.Unplanned
                }).ToList();
                // This guard runs outside the transaction and before any write. If GetByOrderId
                // returns a detail row for any submitted order, the call stops with an error and
                // nothing is inserted, updated or re-statused.
                foreach (var order in orders)
                {
                    var tmsVehicleRequestDetail = _tMSVehicleRequestDetailDal.GetByOrderId(order.TMSOrderId);
                    if (tmsVehicleRequestDetail != null)
                    {
                        return new ErrorDataResult<TMSVehicleRequest>("Seçmiş Olduğunuz Araç Kamyonlaştırma Yapılmıştır!");
                    }
                }
                using (TransactionScope scope = new TransactionScope())
                {
                    // Id 0 means insert. Any other value is treated as an existing request and
                    // sent to Update.
                    if (vehicleRequest.Id == 0)
                    {
                        // A DocumentNo supplied by the caller is kept as is. Only a new request
                        // without one gets a number drawn for today's date. If numbering fails,
                        // the return leaves the scope without Complete, though nothing has been
                        // written yet at that point.
                        if (string.IsNullOrEmpty(vehicleRequest.DocumentNo))
                        {
                            var documentNumberResult = GetDocumentNumber(DateTime.Now.Date);
                            if (!documentNumberResult.Success)
                            {
                                return new ErrorDataResult<TMSVehicleRequest>(documentNumberResult.Message);
                            }
                            vehicleRequest.DocumentSerial = documentNumberResult.Data.DocumentSerial;
                            vehicleRequest.DocumentNumber = documentNumberResult.Data.DocumentNumber;
                            vehicleRequest.DocumentNo = documentNumberResult.Data.DocumentSerialNumber;
                        }
                        // The entity returned by Add replaces the local one, and its Id is what
                        // the detail rows built below are linked to.
                        vehicleRequest = _tMSVehicleRequestDal.Add(vehicleRequest);
                    }
                    else
                    {
                        vehicleRequest = _tMSVehicleRequestDal.Update(vehicleRequest);
                    }
                    // Details are built only after the parent is saved, because they need the
                    // saved request's Id. The Id submitted for each detail decides between insert
                    // and update in the loop below.
                    var vehicleRequestDetails = tMSVehicleRequestUpsertDto.TMSVehicleRequestDetails.Select(x => new TMSVehicleRequestDetail
                    {
                        Id = x.Id,
                        CreatedBy = tMSVehicleRequestUpsertDto.CreatedBy,
                        TMSVehicleRequestId = vehicleRequest.Id,
                        TMSOrderId = x.TMSOrderId
                    }).ToList();
                    // Detail rows of the request that are absent from the submitted list are
                    // neither renumbered nor removed here. Only the submitted rows are written.
                    int rowNo = 0;
                    foreach (var vehicleRequestDetail in vehicleRequestDetails)
                    {
                        vehicleRequestDetail.RowNo = rowNo;
                        // A detail Id of 0 is inserted; a non-zero Id is updated in place with the
                        // new RowNo and request link.
                        if (vehicleRequestDetail.Id == 0)
                        {
                            _tMSVehicleRequestDetailDal.Add(vehicleRequestDetail);
                        }
                        else
                        {
                            _tMSVehicleRequestDetailDal.Update(vehicleRequestDetail);
                        }
                        rowNo++;
                    }

                    // Order statuses are written after the details, in the same transaction, so a
                    // failure in any detail write leaves every order at its previous status.
                    _tMSOrderDal.UpdateStatu(orders);
                    scope.Complete();
                }
                // The entity from Add or Update is returned, so a caller creating a request gets
                // its new Id and any generated document number.
                return new SuccessDataResult<TMSVehicleRequest>(vehicleRequest);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequest>(ex.ToString());
            }
        }

        /// <summary>
        /// Used by Upsert for new requests. The date is passed straight to the data layer, whose
        /// DocumentSerial, DocumentNumber and DocumentSerialNumber callers store on the request,
        /// the last one as DocumentNo.
        /// </summary>
        public IDataResult<DocumentSerialNumberDto> GetDocumentNumber(DateTime date)
        {
            try
            {
                return new SuccessDataResult<DocumentSerialNumberDto>(_tMSVehicleRequestDal.GetDocumentNumber(date));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DocumentSerialNumberDto>(ex.ToString());
            }
        }

        /// <summary>
        /// A failed query returns an ErrorDataResult with the exception text, not an empty list, so
        /// callers must check Success before reading Data.
        /// </summary>
        public IDataResult<List<TMSVehicleRequestListDto>> GetAll(TMSVehicleRequestListParameterDto parameter)
        {
            try
            {
                var list = _tMSVehicleRequestDal.GetAll(parameter);
                // Only requests still in Created are returned; GetAllFleet uses the same
                // query with a different status filter.
                var reuslt = list.Where(x => x.VehicleRequestStatu == TMSVehicleRequestStatus.Created).ToList();
                return new SuccessDataResult<List<TMSVehicleRequestListDto>>(reuslt);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleRequestListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Assigns a vehicle to a request from details typed in with the assignment. It finds or
        /// creates, in order, the billing account, the vehicle's account, the driver's person and
        /// driver record, the trailer and its account, the vehicle and the recommendation. It then
        /// checks the blacklist and writes the despatch with up to five income or expense lines.
        /// Everything shares one TransactionScope, so an error returned at the blacklist,
        /// existing-despatch or working-type check also undoes the master-data writes made before
        /// it.
        /// </summary>
        public IDataResult<TMSVehicleRequest> AddAssigned(TMSVehicleRequestAssignedV2Dto tMSVehicleRequestAssignedDto)
        {
            try
            {
                // Dates are compared without their time part. A despatch dated today passes, and
                // only earlier days are refused. This check runs before the transaction opens.
                if (tMSVehicleRequestAssignedDto.DespatchDate.Date < DateTime.Now.Date)
                {
                    return new ErrorDataResult<TMSVehicleRequest>("Sefer Tarihi Geriye Dönük Tarih Giremezsiniz!");
                }
                var tmsVehicleRequest = new TMSVehicleRequest();
                // These are local aliases for the nested parts of the DTO. CurrentAccount feeds
                // the billing account, VehicleCurrentAccount the account set on the vehicle, and
                // TrailerCurrentAccount the account set on the trailer.
                var billingCurrent = tMSVehicleRequestAssignedDto.CurrentAccount;
                var driverVehicle = tMSVehicleRequestAssignedDto.Vehicle;
                var driverVehicleCurrentAccount = tMSVehicleRequestAssignedDto.VehicleCurrentAccount;
                var driverPerson = tMSVehicleRequestAssignedDto.Person;
                var driverTrailer = tMSVehicleRequestAssignedDto.Trailer;
                var driverTrailerCurrentAccount = tMSVehicleRequestAssignedDto.TrailerCurrentAccount;
                var recommendation = tMSVehicleRequestAssignedDto.Recommendation;
                using (TransactionScope scope = new TransactionScope())
                {
                    //1)Fatura Cari
                    var billingCurrentAccount = new CurrentAccount();
                    // A positive incoming Id marks an existing billing account. The row is then
                    // fetched by TaxNumber, not by that Id, and the fields below overwrite it in
                    // either case. With Id 0, a new entity is filled instead.
                    billingCurrentAccount.Id = billingCurrent.Id;
                    if (billingCurrentAccount.Id > 0)
                    {
                        billingCurrentAccount = _currentAccountDal.GetByTaxNumber(billingCurrent.TaxNumber);
                    }
                    billingCurrentAccount.TaxNumber = billingCurrent.TaxNumber;
                    billingCurrentAccount.CitizenNumber = billingCurrent.CitizenNumber;
                    billingCurrentAccount.Title = billingCurrent.Title;
                    billingCurrentAccount.Title2 = billingCurrent.Title2;
                    billingCurrentAccount.TaxOfficeId = billingCurrent.TaxOfficeId;
                    billingCurrentAccount.PhoneNumber = billingCurrent.PhoneNumber;
                    billingCurrentAccount.Email = billingCurrent.Email;
                    billingCurrentAccount.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    billingCurrentAccount.LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    if (billingCurrentAccount.Id != 0)
                    {
                        billingCurrentAccount = _currentAccountDal.Update(billingCurrentAccount);
                    }
                    else
                    {
                        // A new billing account is saved with empty KEP, consensus e-mail and
                        // IBAN. It also gets a CurrentAccountType row with TypeId 2, which must
                        // come after Add because it needs the returned Id.
                        billingCurrentAccount.KepEmail = string.Empty;
                        billingCurrentAccount.KepEmail = string.Empty;
                        billingCurrentAccount.ConsensusEmail = string.Empty;
                        billingCurrentAccount.Iban = string.Empty;
                        billingCurrentAccount = _currentAccountDal.Add(billingCurrentAccount);
                        var currentAccountType = new CurrentAccountType();
                        currentAccountType.CurrentAccountId = billingCurrentAccount.Id;
                        currentAccountType.TypeId = 2;
                        currentAccountType.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                        _currentAccountTypeDal.Add(currentAccountType);
                    }

                    //2) Araç Tedarikçi Cari
                    var vehicleCurrentAccount = new CurrentAccount();
                    // The vehicle's account is matched only by tax number. When an account is
                    // found it is used as is, without updating its title or other fields from the
                    // request.
                    vehicleCurrentAccount = _currentAccountDal.GetByTaxNumber(driverVehicleCurrentAccount.TaxNumber);
                    if (vehicleCurrentAccount == null)
                    {
                        vehicleCurrentAccount = new CurrentAccount();
                        // With no tax number nothing is saved and the Id stays 0. The vehicle
                        // written below then gets CurrentAccountId 0, whether it is new or
                        // existing.
                        if (string.IsNullOrEmpty(driverVehicleCurrentAccount.TaxNumber))
                        {
                            vehicleCurrentAccount.Id = 0;
                        }
                        else
                        {
                            vehicleCurrentAccount.TaxNumber = driverVehicleCurrentAccount.TaxNumber;
                            // An 11-character tax number is also copied into CitizenNumber; any
                            // other length leaves CitizenNumber empty. For example, a 10-character
                            // value sets only TaxNumber.
                            if (vehicleCurrentAccount.TaxNumber.Length == 11)
                            {
                                vehicleCurrentAccount.CitizenNumber = driverVehicleCurrentAccount.TaxNumber;
                            }
                            else
                            {
                                vehicleCurrentAccount.CitizenNumber = string.Empty;
                            }
                            vehicleCurrentAccount.Title = driverVehicleCurrentAccount.Title;
                            vehicleCurrentAccount.Title2 = driverVehicleCurrentAccount.Title2;
                            vehicleCurrentAccount.KepEmail = string.Empty;
                            vehicleCurrentAccount.KepEmail = string.Empty;
                            vehicleCurrentAccount.ConsensusEmail = string.Empty;
                            vehicleCurrentAccount.Iban = string.Empty;
                            vehicleCurrentAccount.Email = string.Empty;
                            vehicleCurrentAccount.PhoneNumber = string.Empty;
                            // A new vehicle account takes only its tax number and two titles from
                            // the request. It gets TaxOfficeId 1 and empty contact fields.
                            vehicleCurrentAccount.TaxOfficeId = 1;
                            vehicleCurrentAccount.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                            vehicleCurrentAccount = _currentAccountDal.Add(vehicleCurrentAccount);
                        }
                    }

                    //3) Sürücü ve Sürücü Personel İşlemleri
                    var driver = new Driver();
                    var person = new Person();

                    //Sürücü Personel İşlemleri
                    person = _personDal.GetByCitizenNumber(driverPerson.CitizenNumber);
                    if (person == null)
                    {
                        person = new Person();
                        person.CitizenNumber = driverPerson.CitizenNumber;
                    }
                    person.FirstName = driverPerson.FirstName;
                    person.LastName = driverPerson.LastName;
                    person.PhoneNumber = driverPerson.PhoneNumber;
                    person.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    person.LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy;

                    //Sürücü İşlemleri
                    if (person.Id == 0)
                    {
                        person = _personDal.Add(person);
                        driver.PersonId = person.Id;
                        driver.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                        driver.CurrentAccountId = billingCurrentAccount.Id;
                        driver = _driverDal.Add(driver);
                    }
                    else
                    {
                        person = _personDal.Update(person);
                        driver = _driverDal.GetByPersonId(person.Id);
                    }

                    //4) Dorse İşlemleri
                    var trailer = new Trailer();
                    // Trailer handling runs only when the request carries a trailer. Otherwise
                    // trailer stays a new, unsaved object whose Id is never read, because the
                    // vehicle and despatch TrailerId are set to 0 in that case.
                    if (driverTrailer != null)
                    {
                        var trailerCurrentAccount = new CurrentAccount();
                        // This follows the same lookup-or-create rule as the vehicle's account,
                        // except that a new trailer account is saved with empty titles.
                        trailerCurrentAccount = _currentAccountDal.GetByTaxNumber(driverTrailerCurrentAccount.TaxNumber);
                        if (trailerCurrentAccount == null)
                        {
                            trailerCurrentAccount = new CurrentAccount();
                            if (string.IsNullOrEmpty(driverTrailerCurrentAccount.TaxNumber))
                            {
                                trailerCurrentAccount.Id = 0;//Ürün İçerisinde Sadece TaxNumberlı Carilerle Çalışıyor.Bu Yüzden Sıkıntı Olmayacak
                            }
                            else
                            {
                                trailerCurrentAccount.TaxNumber = driverTrailerCurrentAccount.TaxNumber;
                                if (trailerCurrentAccount.TaxNumber.Length == 11)
                                {
                                    trailerCurrentAccount.CitizenNumber = driverTrailerCurrentAccount.TaxNumber;
                                }
                                else
                                {
                                    trailerCurrentAccount.CitizenNumber = string.Empty;
                                }
                                trailerCurrentAccount.Title = String.Empty;
                                trailerCurrentAccount.Title2 = String.Empty;
                                trailerCurrentAccount.KepEmail = string.Empty;
                                trailerCurrentAccount.KepEmail = string.Empty;
                                trailerCurrentAccount.ConsensusEmail = string.Empty;
                                trailerCurrentAccount.Iban = string.Empty;
                                trailerCurrentAccount.Email = string.Empty;
                                trailerCurrentAccount.PhoneNumber = string.Empty;
                                trailerCurrentAccount.TaxOfficeId = 1;
                                trailerCurrentAccount.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                                trailerCurrentAccount = _currentAccountDal.Add(trailerCurrentAccount);
                            }
                        }



                        // The trailer is matched by plate number. A new trailer gets TrailerTypeId
                        // 14, VehicleFloorTypeId 17, VehicleId 0 and the trailer account. An
                        // existing one only has its account replaced.
                        trailer = _trailerDal.GetByPlateNumber(driverTrailer.PlateNumber);
                        if (trailer == null)
                        {
                            trailer = new Trailer();
                            trailer.Description = string.Empty;
                            trailer.CurrentAccountId = trailerCurrentAccount.Id;
                            trailer.TrailerTypeId = 14;
                            trailer.VehicleFloorTypeId = 17;
                            trailer.VehicleId = 0;
                            trailer.PlateNumber = driverTrailer.PlateNumber;
                            trailer.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                            trailer = _trailerDal.Add(trailer);
                        }
                        else
                        {
                            trailer.CurrentAccountId = trailerCurrentAccount.Id;
                            trailer.LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                            trailer = _trailerDal.Update(trailer);
                        }
                    }

                    //5) Araç İşlemleri
                    var vehicle = new Vehicle();
                    // The vehicle is matched by plate. A new one is filled with
                    // VehicleWorkingTypeId 3, VehicleCaseTypeId 14 and the ids resolved above. The
                    // working-type step further down reads that 3 back.
                    vehicle = _vehicleDal.GetByPlateNumber(driverVehicle.PlateNumber);
                    if (vehicle == null)
                    {
                        vehicle = new Vehicle();
                        vehicle.VehicleWorkingTypeId = 3;
                        vehicle.ChassisNumber = string.Empty;
                        vehicle.Description = string.Empty;
                        vehicle.EngineNumber = string.Empty;
                        vehicle.PlateNumber = driverVehicle.PlateNumber;
                        vehicle.VehicleTypeId = driverVehicle.VehicleTypeId;
                        vehicle.CurrentAccountId = vehicleCurrentAccount.Id;
                        vehicle.InvoiceCurrentAccountId = billingCurrentAccount.Id;
                        vehicle.VehicleCaseTypeId = 14;
                        vehicle.DriverId = driver.Id;
                        vehicle.TrailerId = 0;
                        vehicle.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                        if (driverTrailer != null)
                        {
                            vehicle.TrailerId = trailer.Id;
                        }
                    }
                    // New vehicles are added. A found vehicle keeps its type and working type, but
                    // its account, billing account, driver and trailer are overwritten, with
                    // TrailerId reset to 0 when no trailer came in.
                    if (vehicle.Id == 0)
                    {
                        vehicle = _vehicleDal.Add(vehicle);
                    }
                    else
                    {
                        vehicle.CurrentAccountId = vehicleCurrentAccount.Id;
                        vehicle.InvoiceCurrentAccountId = billingCurrentAccount.Id;
                        vehicle.DriverId = driver.Id;
                        vehicle.TrailerId = 0;
                        vehicle.LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                        if (driverTrailer != null)
                        {
                            vehicle.TrailerId = trailer.Id;
                        }
                        vehicle = _vehicleDal.Update(vehicle);
                    }

                    //6) Öneride İşlemleri
                    var recommendationSave = new Recommendation();
                    // RecommendationId 0 creates a recommendation and links it to this vehicle
                    // through a RecommendationVehicle row. A non-zero id only updates the existing
                    // recommendation and adds no new vehicle link.
                    recommendationSave.Id = recommendation.RecommendationId;
                    recommendationSave.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    recommendationSave.LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    recommendationSave.CitizenNumber = recommendation.CitizenNumber;
                    recommendationSave.FirstName = recommendation.FirstName;
                    recommendationSave.LastName = recommendation.LastName;
                    recommendationSave.PhoneNumber = recommendation.PhoneNumber;
                    recommendationSave.Email = recommendation.Email;
                    recommendationSave.BirthDate = recommendation.BirthDate;
                    recommendationSave.CompanyName = recommendation.CompanyName;
                    if (recommendationSave.Id == 0)
                    {
                        // Empty or null CitizenNumber and Email become string.Empty on insert, so
                        // Add never receives null for them.
                        if (string.IsNullOrEmpty(recommendationSave.CitizenNumber))
                        {
                            recommendationSave.CitizenNumber = string.Empty;
                        }
                        if (string.IsNullOrEmpty(recommendationSave.Email))
                        {
                            recommendationSave.Email = string.Empty;
                        }
                        recommendationSave = _recommendationDal.Add(recommendationSave);
                        var recommendationVehicle = new RecommendationVehicle();
                        recommendationVehicle.RecommendationId = recommendationSave.Id;
                        recommendationVehicle.VehicleId = vehicle.Id;
                        recommendationVehicle.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                        recommendationVehicle = _recommendationVehicleDal.Add(recommendationVehicle);
                    }
                    else
                    {
                        recommendationSave = _recommendationDal.Update(recommendationSave);
                    }

                    //7) Kara Liste Kontrolü
                    var checkBlackListResult = CheckBlackList(billingCurrentAccount.Id, vehicle.Id, driver.Id);
                    if (!checkBlackListResult.Success)
                    {
                        return new ErrorDataResult<TMSVehicleRequest>(checkBlackListResult.Message);
                    }

                    //8) Sefer İşlemleri
                    tmsVehicleRequest = _tMSVehicleRequestDal.GetById(tMSVehicleRequestAssignedDto.TMSVehicleRequestId);
                    if (tmsVehicleRequest.TMSDespatchId.Tamsayi() > 0)
                    {
                        return new ErrorDataResult<TMSVehicleRequest>("Seçmiş olduğunuz araç planlamanın seferi yapılmıştır!");
                    }
                    var parameter = tMSVehicleRequestAssignedDto.Parameter;

                    // Orders come from the DTO's TMSOrders list, not from the request's stored
                    // detail rows, and every one is moved to Assigned.
                    var orders = tMSVehicleRequestAssignedDto.TMSOrders.Select(x => new TMSOrderStatuUpdateDto
                    {
                        LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy,
                        TMSOrderId = x.TMSOrderId,
                        OrderStatus = TMSOrderStatus.Assigned
                    }).ToList();

                    //9) Sefer Kaydı

                    var despatch = new TMSDespatch();
                    despatch.Id = 0;
                    despatch.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    despatch.TMSVehicleRequestId = tMSVehicleRequestAssignedDto.TMSVehicleRequestId;
                    despatch.CurrentAccountId = billingCurrentAccount.Id;
                    despatch.VehicleId = vehicle.Id;
                    despatch.DriverId = driver.Id;
                    despatch.EstimatedArrivalTime = tMSVehicleRequestAssignedDto.EstimatedArrivalTime;
                    // The working type is looked up for today. A result other than 0 or 7 refuses
                    // the assignment. With no result (0), the despatch uses 7. If the vehicle row
                    // still has VehicleWorkingTypeId 3, as each vehicle created above does, an
                    // open-ended interval of type 7 starting today is also added. A found 7 is
                    // kept unchanged.
                    despatch.VehicleWorkingTypeId = _vehicleWorkingTypeIntervalDal.GetWorkingTypeIdByDate(despatch.VehicleId, DateTime.Now.Date).Tamsayi();
                    if (despatch.VehicleWorkingTypeId > 0 && despatch.VehicleWorkingTypeId != 7)
                    {
                        return new ErrorDataResult<TMSVehicleRequest>("Bu araç kiralık olarak çalışmaktadır. Atama yapamazsınız!");
                    }
                    if (despatch.VehicleWorkingTypeId == 0)
                    {
                        // The vehicle is re-read after the Add or Update above, inside the same
                        // transaction, so the stored VehicleWorkingTypeId is the one tested.
                        var vehicleByWorkingType = _vehicleDal.GetById(vehicle.Id);
                        var vehicleWorkingTypeId = 7;
                        if (vehicleByWorkingType.VehicleWorkingTypeId == 3)
                        {
                            var vehicleWorkingTypeInterval = new VehicleWorkingTypeInterval
                            {
                                Id = 0,
                                VehicleId = vehicle.Id,
                                VehicleWorkingTypeId = vehicleWorkingTypeId,
                                StartDate = DateTime.Now.Date,
                                EndDate = null,
                                CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy
                            };
                            _vehicleWorkingTypeIntervalDal.Add(vehicleWorkingTypeInterval);
                        }
                        despatch.VehicleWorkingTypeId = vehicleWorkingTypeId;
                    }
                    if (driverTrailer != null)
                    {
                        despatch.TrailerId = trailer.Id;
                    }
                    else
                    {
                        despatch.TrailerId = 0;
                    }
                    // Only the date part is stored, matching the past-date check at the start.
                    despatch.DespatchDate = tMSVehicleRequestAssignedDto.DespatchDate.Date;
                    despatch.DespatchStatu = (byte)TMSOrderStatus.Assigned;

                    //Navlun
                    var incomeExpense = new TMSDespatchIncomeExpense();
                    incomeExpense.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpense.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpense.LineType = (byte)TMSDespatchIncomeExpenseTypes.Expense;
                    incomeExpense.LineMovementType = (byte)MovementTypes.ServiceAccount;
                    // The freight line's movement id is the service id read for this request, so
                    // the amount is posted against that service.
                    incomeExpense.LineMovementId = _tMSVehicleRequestDal.GetServiceIdById(despatch.TMSVehicleRequestId);
                    incomeExpense.UnitPrice = tMSVehicleRequestAssignedDto.FreightAmount.getdeci();
                    incomeExpense.Quantity = 1;
                    incomeExpense.TotalPrice = incomeExpense.UnitPrice * incomeExpense.Quantity;
                    incomeExpense.VatRate = (decimal)0.2;
                    incomeExpense.VatPrice = incomeExpense.TotalPrice * incomeExpense.VatRate;
                    var withholdingRate = (decimal)0;
                    if (tMSVehicleRequestAssignedDto.IsWithholding == YesNoTypes.Evet)
                    {
                        if (tMSVehicleRequestAssignedDto.WithholdingRate == TMSWithholdingRates.Rate210)
                        {
                            withholdingRate = (decimal)0.2;
                        }
                        else if (tMSVehicleRequestAssignedDto.WithholdingRate == TMSWithholdingRates.Rate910)
                        {
                            withholdingRate = (decimal)0.9;
                        }
                    }
                    incomeExpense.WithholdingRate = withholdingRate;
                    incomeExpense.WithholdingPrice = incomeExpense.VatPrice * withholdingRate;
                    incomeExpense.NetPrice = incomeExpense.TotalPrice + incomeExpense.VatPrice - incomeExpense.WithholdingPrice;
                    incomeExpense.Freight = true;
                    incomeExpense.Description = "NAVLUN";

                    //Komisyon
                    var incomeExpenseCommission = new TMSDespatchIncomeExpense();
                    incomeExpenseCommission.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpenseCommission.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpenseCommission.LineType = (byte)TMSDespatchIncomeExpenseTypes.Income;
                    incomeExpenseCommission.LineMovementType = (byte)parameter.CommissionTypeId;
                    incomeExpenseCommission.LineMovementId = parameter.CommissionId;

                    var commssionUnitPrice = Math.Round(tMSVehicleRequestAssignedDto.CommissionAmount.getdeci() / (decimal)1.2, 2);
                    var commissionVatPrice = tMSVehicleRequestAssignedDto.CommissionAmount.getdeci() - commssionUnitPrice;

                    incomeExpenseCommission.UnitPrice = commssionUnitPrice;
                    incomeExpenseCommission.Quantity = 1;
                    incomeExpenseCommission.TotalPrice = commssionUnitPrice;
                    incomeExpenseCommission.VatRate = (decimal)0.2;
                    incomeExpenseCommission.VatPrice = commissionVatPrice;
                    incomeExpenseCommission.WithholdingRate = (decimal)0;
                    incomeExpenseCommission.WithholdingPrice = (decimal)0;
                    incomeExpenseCommission.NetPrice = tMSVehicleRequestAssignedDto.CommissionAmount.getdeci();
                    incomeExpenseCommission.Commission = true;
                    incomeExpenseCommission.Description = "KOMİSYON";

                    //Kargo
                    var incomeExpenseCargo = new TMSDespatchIncomeExpense();
                    incomeExpenseCargo.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpenseCargo.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpenseCargo.LineType = (byte)TMSDespatchIncomeExpenseTypes.Income;
                    incomeExpenseCargo.LineMovementType = (byte)parameter.CargoTypeId;
                    incomeExpenseCargo.LineMovementId = parameter.CargoId;
                    incomeExpenseCargo.UnitPrice = tMSVehicleRequestAssignedDto.CargoAmount.getdeci();
                    incomeExpenseCargo.Quantity = 1;
                    incomeExpenseCargo.TotalPrice = incomeExpenseCargo.UnitPrice * incomeExpenseCargo.Quantity;
                    incomeExpenseCargo.VatRate = (decimal)0.2;
                    incomeExpenseCargo.VatPrice = incomeExpenseCargo.TotalPrice * incomeExpenseCargo.VatRate;
                    incomeExpenseCargo.WithholdingRate = (decimal)0;
                    incomeExpenseCargo.WithholdingPrice = (decimal)0;
                    incomeExpenseCargo.NetPrice = (decimal)(incomeExpenseCargo.TotalPrice + incomeExpenseCargo.VatPrice);
                    incomeExpenseCargo.Cargo = true;
                    incomeExpenseCargo.Description = "KARGO";

                    //Rota Farkı
                    var incomeExpenseRote = new TMSDespatchIncomeExpense();
                    incomeExpenseRote.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpenseRote.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpenseRote.LineType = (byte)TMSDespatchIncomeExpenseTypes.Expense;
                    incomeExpenseRote.LineMovementType = (byte)MovementTypes.Stock;
                    incomeExpenseRote.LineMovementId = parameter.RotaFarkiId;
                    incomeExpenseRote.UnitPrice = tMSVehicleRequestAssignedDto.RotaFarkiTutari.getdeci();
                    incomeExpenseRote.Quantity = 1;
                    incomeExpenseRote.TotalPrice = incomeExpenseRote.UnitPrice * incomeExpenseRote.Quantity;
                    incomeExpenseRote.VatRate = (decimal)0.2;
                    incomeExpenseRote.VatPrice = incomeExpenseRote.TotalPrice * incomeExpenseRote.VatRate;
                    incomeExpenseRote.WithholdingRate = withholdingRate;
                    incomeExpenseRote.WithholdingPrice = incomeExpenseRote.VatPrice * withholdingRate;
                    incomeExpenseRote.NetPrice = incomeExpenseRote.TotalPrice + incomeExpenseRote.VatPrice - incomeExpenseRote.WithholdingPrice;
                    incomeExpenseRote.Freight = false;
                    incomeExpenseRote.Description = "ROTA FARKI BEDELİ";

                    //Uğrama
                    var incomeExpenseStopover = new TMSDespatchIncomeExpense();
                    incomeExpenseStopover.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpenseStopover.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpenseStopover.LineType = (byte)TMSDespatchIncomeExpenseTypes.Expense;
                    incomeExpenseStopover.LineMovementType = (byte)MovementTypes.Stock;
                    incomeExpenseStopover.LineMovementId = parameter.UgramaId;
                    incomeExpenseStopover.UnitPrice = tMSVehicleRequestAssignedDto.UgramaTutari.getdeci();
                    incomeExpenseStopover.Quantity = 1;
                    incomeExpenseStopover.TotalPrice = incomeExpenseStopover.UnitPrice * incomeExpenseStopover.Quantity;
                    incomeExpenseStopover.VatRate = (decimal)0.2;
                    incomeExpenseStopover.VatPrice = incomeExpenseStopover.TotalPrice * incomeExpenseStopover.VatRate;
                    incomeExpenseStopover.WithholdingRate = withholdingRate;
                    incomeExpenseStopover.WithholdingPrice = incomeExpenseStopover.VatPrice * withholdingRate;
                    incomeExpenseStopover.NetPrice = incomeExpenseStopover.TotalPrice + incomeExpenseStopover.VatPrice - incomeExpenseStopover.WithholdingPrice;
                    incomeExpenseStopover.Freight = false;
                    incomeExpenseStopover.Description = "UĞRAMA BEDELİ";

                    // All five lines are collected here, but only those with UnitPrice above 0 are
                    // saved after the despatch exists. A commission of 0 gives unit price 0 and is
                    // skipped.
                    var incomeExpenses = new List<TMSDespatchIncomeExpense>();
                    incomeExpenses.Add(incomeExpense);
                    incomeExpenses.Add(incomeExpenseCommission);
                    incomeExpenses.Add(incomeExpenseCargo);
                    incomeExpenses.Add(incomeExpenseRote);
                    incomeExpenses.Add(incomeExpenseStopover);
                    // The despatch number is drawn for the despatch date, not today. It is drawn
                    // inside the transaction, together with the insert that uses it.
                    var numberResult = _tMSDespatchDal.GetDocumentNumber(despatch.DespatchDate);
                    despatch.DocumentSerial = numberResult.DocumentSerial;
                    despatch.DocumentNumber = numberResult.DocumentNumber;
                    despatch.DocumentNo = numberResult.DocumentSerialNumber;
                    despatch = _tMSDespatchDal.Add(despatch);
                    // Completed runs after Add because it needs the new despatch Id, and the order
                    // status update follows in the same scope.
                    _tMSVehicleRequestDal.Completed(tMSVehicleRequestAssignedDto.TMSVehicleRequestId, despatch.Id);
                    _tMSOrderDal.UpdateStatu(orders);
                    foreach (var item in incomeExpenses.Where(x => x.UnitPrice > 0))
                    {
                        // TMSDespatchId can only be set here, after the despatch insert has
                        // returned its Id.
                        item.TMSDespatchId = despatch.Id;
                        _tMSDespatchIncomeExpenseDal.Add(item);
                    }
                    // RemoveDetail is the last write before Complete, so it persists only together
                    // with the despatch and its lines.
                    _tMSVehicleStatuTrackingDetailDal.RemoveDetail(despatch.VehicleId);
                    scope.Complete();
                }
                // The returned request is the one loaded before Completed ran.
                return new SuccessDataResult<TMSVehicleRequest>(tmsVehicleRequest);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequest>(ex.ToString());
            }
        }

        /// <summary>
        /// The data layer's result is returned unchanged, and an exception becomes an
        /// ErrorDataResult with its full text.
        /// </summary>
        public IDataResult<TMSVehicleRequestSelectDto> GetParameters()
        {
            try
            {
                return new SuccessDataResult<TMSVehicleRequestSelectDto>(_tMSVehicleRequestDal.GetParameters());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequestSelectDto>(ex.ToString());
            }
        }

        /// <summary>
        /// Assigns a vehicle, driver and trailer that are already known by id. Unlike AddAssigned,
        /// every check runs before the transaction and no master data is written. The working type
        /// must already exist for today, and the freight and commission lines take the opposite
        /// income/expense roles.
        /// </summary>
        public IDataResult<TMSVehicleRequest> AddFleetAssigned(TMSVehicleRequestAssignedDto tMSVehicleRequestAssignedDto)
        {
            try
            {
                if (tMSVehicleRequestAssignedDto.DespatchDate.Date < DateTime.Now.Date)
                {
                    return new ErrorDataResult<TMSVehicleRequest>("Sefer Tarihi Geriye Dönük Tarih Giremezsiniz!");
                }
                // The blacklist is checked with the ids as given. Nothing has been written yet, so
                // a refusal needs no rollback.
                var blackListResult = CheckBlackList(tMSVehicleRequestAssignedDto.CurrentAccountId, tMSVehicleRequestAssignedDto.VehicleId, tMSVehicleRequestAssignedDto.DriverId);
                if (!blackListResult.Success)
                {
                    return new ErrorDataResult<TMSVehicleRequest>(blackListResult.Message);
                }
                var tmsVehicleRequest = _tMSVehicleRequestDal.GetById(tMSVehicleRequestAssignedDto.TMSVehicleRequestId);
                if (tmsVehicleRequest.TMSDespatchId.Tamsayi() > 0)
                {
                    return new ErrorDataResult<TMSVehicleRequest>("Seçmiş olduğunuz araç planlamanın seferi yapılmıştır!");
                }

                // Runs the KM completeness check for this vehicle with today's date. Any error it
                // reports stops the assignment with that message.
                var lastDespatchParameter = new EmptyKMParameterDto();
                lastDespatchParameter.DespatchDate = DateTime.Now.Date;
                lastDespatchParameter.VehicleId = tMSVehicleRequestAssignedDto.VehicleId;
                var emptyKmResultList = EmptyKMIsExist(lastDespatchParameter);
                if (!emptyKmResultList.Success)
                {
                    return new ErrorDataResult<TMSVehicleRequest>(emptyKmResultList.Message);
                }

                //2)Son Seferin Dönüş Kontrolü
                var vehicleKM = _vehicleWorkingTypeIntervalDal.GetWorkingTypeIdByDate(tMSVehicleRequestAssignedDto.VehicleId, DateTime.Now.Date).Tamsayi();
                if (vehicleKM == 0)
                {
                    return new ErrorDataResult<TMSVehicleRequest>("Seçmiş olduğunuz plakanın araç çalışma tipi bulunmamaktadır!");
                }
                else
                {
                    // For working types 3, 4, 17, 25, 26, 27, 32, 33, 35, 39, 40 and 45, the new
                    // first pickup must match the vehicle's last delivery. Any other working type
                    // skips that check.
                    if (vehicleKM == 3 || vehicleKM == 4 || vehicleKM == 26 || vehicleKM == 27 || vehicleKM == 17 || vehicleKM == 25 || vehicleKM == 32 || vehicleKM == 33 || vehicleKM == 35 || vehicleKM == 39 || vehicleKM == 40 || vehicleKM == 45)
                    {
                        var checkLastDelivery = CheckFleetLastDeliveryControl(tMSVehicleRequestAssignedDto);
                        if (!checkLastDelivery.Success)
                        {
                            return new ErrorDataResult<TMSVehicleRequest>(checkLastDelivery.Message);
                        }
                    }
                }
                var parameter = tMSVehicleRequestAssignedDto.Parameter;

                var orders = tMSVehicleRequestAssignedDto.TMSOrders.Select(x => new TMSOrderStatuUpdateDto
                {
                    LastModifiedBy = tMSVehicleRequestAssignedDto.CreatedBy,
                    TMSOrderId = x.TMSOrderId,
                    OrderStatus = TMSOrderStatus.Assigned
                }).ToList();

                var vehicle = new Vehicle();
                // The vehicle is read only for its InvoiceCurrentAccountId. That value becomes the
                // despatch's account and the account of both income/expense lines.
                vehicle = _vehicleDal.GetById(tMSVehicleRequestAssignedDto.VehicleId);

                var despatch = new TMSDespatch();
                despatch.Id = 0;
                despatch.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                despatch.TMSVehicleRequestId = tMSVehicleRequestAssignedDto.TMSVehicleRequestId;
                despatch.CurrentAccountId = vehicle.InvoiceCurrentAccountId;
                despatch.VehicleId = tMSVehicleRequestAssignedDto.VehicleId;
                despatch.VehicleWorkingTypeId = vehicleKM;
                despatch.DriverId = tMSVehicleRequestAssignedDto.DriverId;
                despatch.TrailerId = tMSVehicleRequestAssignedDto.TrailerId.Tamsayi();
                despatch.DespatchDate = tMSVehicleRequestAssignedDto.DespatchDate.Date;
                despatch.EstimatedArrivalTime = tMSVehicleRequestAssignedDto.EstimatedArrivalTime;
                despatch.DespatchStatu = (byte)TMSOrderStatus.Assigned;

                //Navlun
                var incomeExpense = new TMSDespatchIncomeExpense();
                if (tMSVehicleRequestAssignedDto.FreightAmount.getdeci() > decimal.Zero)
                {
                    incomeExpense.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpense.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpense.LineType = (byte)TMSDespatchIncomeExpenseTypes.Income;
                    incomeExpense.LineMovementType = (byte)MovementTypes.ServiceAccount;
                    incomeExpense.LineMovementId = _tMSVehicleRequestDal.GetServiceIdById(despatch.TMSVehicleRequestId);
                    incomeExpense.UnitPrice = tMSVehicleRequestAssignedDto.FreightAmount.getdeci();
                    incomeExpense.Quantity = 1;
                    incomeExpense.TotalPrice = incomeExpense.UnitPrice * incomeExpense.Quantity;
                    incomeExpense.VatRate = (decimal)0.2;
                    incomeExpense.VatPrice = incomeExpense.TotalPrice * incomeExpense.VatRate;
                    decimal withholdingRate = (decimal)0.2;
                    incomeExpense.WithholdingRate = withholdingRate;
                    incomeExpense.WithholdingPrice = incomeExpense.VatPrice * withholdingRate;
                    incomeExpense.NetPrice = incomeExpense.TotalPrice + incomeExpense.VatPrice - incomeExpense.WithholdingPrice;
                    incomeExpense.Freight = true;
                    incomeExpense.Description = "NAVLUN";
                }

                //Komisyon
                var incomeExpenseCommission = new TMSDespatchIncomeExpense();
                if (tMSVehicleRequestAssignedDto.CommissionAmount.getdeci() > decimal.Zero)
                {
                    incomeExpenseCommission.CreatedBy = tMSVehicleRequestAssignedDto.CreatedBy;
                    incomeExpenseCommission.CurrentAccountId = despatch.CurrentAccountId;
                    incomeExpenseCommission.LineType = (byte)TMSDespatchIncomeExpenseTypes.Expense;
                    incomeExpenseCommission.LineMovementType = (byte)parameter.CommissionTypeId;
                    incomeExpenseCommission.LineMovementId = parameter.CommissionId;
                    incomeExpenseCommission.UnitPrice = tMSVehicleRequestAssignedDto.CommissionAmount.getdeci();
                    incomeExpenseCommission.Quantity = 1;
                    incomeExpenseCommission.TotalPrice = incomeExpenseCommission.UnitPrice * incomeExpenseCommission.Quantity;
                    incomeExpenseCommission.VatRate = (decimal)0.2;
                    incomeExpenseCommission.VatPrice = incomeExpenseCommission.TotalPrice * incomeExpenseCommission.VatRate;
                    incomeExpenseCommission.WithholdingRate = (decimal)0;
                    incomeExpenseCommission.WithholdingPrice = (decimal)0;
                    incomeExpenseCommission.NetPrice = (decimal)(incomeExpenseCommission.TotalPrice + incomeExpenseCommission.VatPrice);
                    incomeExpenseCommission.Commission = true;
                    incomeExpenseCommission.Description = "KOMİSYON";
                }

                var incomeExpenses = new List<TMSDespatchIncomeExpense>();
                incomeExpenses.Add(incomeExpense);
                incomeExpenses.Add(incomeExpenseCommission);
                // Only the writes are inside the scope. The despatch number, despatch, request
                // completion, order statuses, lines and tracking removal commit together or not at
                // all.
                using (TransactionScope scope = new TransactionScope())
                {
                    var numberResult = _tMSDespatchDal.GetDocumentNumber(despatch.DespatchDate);
                    despatch.DocumentSerial = numberResult.DocumentSerial;
                    despatch.DocumentNumber = numberResult.DocumentNumber;
                    despatch.DocumentNo = numberResult.DocumentSerialNumber;
                    despatch = _tMSDespatchDal.Add(despatch);
                    _tMSVehicleRequestDal.Completed(tMSVehicleRequestAssignedDto.TMSVehicleRequestId, despatch.Id);
                    _tMSOrderDal.UpdateStatu(orders);
                    foreach (var item in incomeExpenses.Where(x => x.UnitPrice > 0))
                    {
                        item.TMSDespatchId = despatch.Id;
                        _tMSDespatchIncomeExpenseDal.Add(item);
                    }
                    _tMSVehicleStatuTrackingDetailDal.RemoveDetail(despatch.VehicleId);
                    scope.Complete();
                }
                return new SuccessDataResult<TMSVehicleRequest>(tmsVehicleRequest);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequest>(ex.ToString());
            }
        }

        /// <summary>
        /// Changes the status of several requests and of their orders in one transaction.
        /// </summary>
        public IResult UpdateStatu(List<TMSVehicleRequestUpdateStatuDto> parameter)
        {
            try
            {

                // All requests are checked before any write, so one request that already has a
                // despatch rejects the whole batch, and the message names its DocumentNo. An empty
                // parameter list skips the checks and still calls the data layer.
                foreach (var item in parameter)
                {
                    var vehicleRequest = _tMSVehicleRequestDal.GetById(item.TMSVehicleRequestId);
                    if (vehicleRequest.TMSDespatchId.Tamsayi() > 0)
                    {
                        return new ErrorResult("Seçmiş olduğunuz " + vehicleRequest.DocumentNo + " nolu araç planlamanın seferi yapılmıştır!");
                    }
                }
                // The batch is flattened into one order status row per order id. Each row takes
                // the OrderStatu and LastModifiedBy of the request it came from, so two requests
                // with two orders each give four rows.
                var orderParameter = parameter.SelectMany(vehicleRequest => vehicleRequest.TMSOrders.Select(orderId => new TMSOrderStatuUpdateDto
                {
                    TMSOrderId = orderId,
                    LastModifiedBy = vehicleRequest.LastModifiedBy,
                    OrderStatus = vehicleRequest.OrderStatu
                })).ToList();
                using (TransactionScope scope = new TransactionScope())
                {
                    // When the request update reports false, the early return leaves the scope
                    // uncompleted and the order update never runs.
                    var updateStatu = _tMSVehicleRequestDal.UpdateStatu(parameter);
                    if (!updateStatu)
                    {
                        return new ErrorResult("Güncelleme Yapılamadı!");
                    }
                    _tMSOrderDal.UpdateStatu(orderParameter);
                    scope.Complete();

                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Returns an ErrorDataResult if the query throws. When no request is in FleetAssigned, the
        /// result is a successful empty list.
        /// </summary>
        public IDataResult<List<TMSVehicleRequestListDto>> GetAllFleet(TMSVehicleRequestListParameterDto parameter)
        {
            try
            {
                var list = _tMSVehicleRequestDal.GetAll(parameter);
                var reuslt = list.Where(x => x.VehicleRequestStatu == TMSVehicleRequestStatus.FleetAssigned).ToList();
                return new SuccessDataResult<List<TMSVehicleRequestListDto>>(reuslt);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSVehicleRequestListDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks the vehicle's KM history and returns every KM problem found in one message.
        /// Callers such as AddFleetAssigned treat any error as a reason to refuse an assignment.
        /// </summary>
        public IDataResult<List<EmptyKMResponseDto>> EmptyKMIsExist(EmptyKMParameterDto parameter)
        {
            try
            {

                var list = _tMSDespatchDal.GetVehicleKMInfos(parameter);
                var lastFirts = new List<EmptyKMResponseDto>();
                // Only the rows before the last two, in the order GetVehicleKMInfos returns them,
                // are checked, and they are then sorted by TMSDespatchId. With 5 rows the first 3
                // are checked; with 2 rows Take(0) checks none; with 0 or 1 rows the list stays
                // empty. The sort does not change the outcome, since only Any is applied below.
                if (list.Count > 1)
                {
                    lastFirts = list.Take(list.Count - 2).OrderBy(x => x.TMSDespatchId).ToList();
                }

                var empyKmExist = lastFirts.Any(x => x.EmptyKMExist == true); //Seferli ama KM bilgisi girilmemiş.
                var despatchKMError = lastFirts.Any(x => x.InterrputingKMError == true); //Seferli ama Sefer boş başlangıç bitiş kmleri hatalı
                var vehicleKMError = lastFirts.Any(x => x.DespatchKMError == true); //Seferli ama Sefer başlangıç bitiş kmleri hatalı

                // Each raised flag adds its own line, so several problems are reported together,
                // and any text at all turns the result into an error. On success the full,
                // unfiltered list is returned as data.
                var errorMessage = new StringBuilder();
                if (empyKmExist)
                {
                    errorMessage.AppendLine("Döneme ait KM Bilgileri Girilmemiş seferleriniz bulunmaktadır!");
                }
                if (vehicleKMError)
                {
                    errorMessage.AppendLine("Döneme ait Sefer Başlangıç Bitiş KM leri Hatalı!");
                }
                if (despatchKMError)
                {
                    errorMessage.AppendLine("Döneme ait Sefer Boş Başlangıç Boş Bitiş KM leri Hatalı!");
                }
                if (errorMessage.ToString().Length > 0)
                {
                    return new ErrorDataResult<List<EmptyKMResponseDto>>(errorMessage.ToString());
                }
                return new SuccessDataResult<List<EmptyKMResponseDto>>(list);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<EmptyKMResponseDto>>(ex.ToString());
            }
        }

        /// <summary>
        /// Runs all four checks every time and joins every matching message, rather than stopping
        /// at the first hit. A Success result from the blacklist service means the entity is
        /// listed, so a true answer here becomes an ErrorResult. No try block wraps these calls, so
        /// exceptions reach the caller's catch.
        /// </summary>
        public IResult CheckBlackList(int currentAccountId, int vehicleId, int driverId)
        {
            var blackListMessage = new StringBuilder();
            bool response = false;

            //Cari Kara Liste Kontrolü
            var isCurrentAccountBlackList = _tMSBlackListService.IsCurrentAccountBlackList(currentAccountId);
            if (isCurrentAccountBlackList.Success == true)
            {
                response = true;
                blackListMessage.AppendLine("Seçtiğiniz cari kara listededir. Güvenlik birimi ile görüşmelisiniz!");
            }


            //Plakanın Tedarikçi Cari Kara Liste Kontrolü
            var getByRelatedTableIdRequest = new GetByRelatedTableIdRequest();
            getByRelatedTableIdRequest.BlackListTableName = BlackListTableNames.Vehicle;
            getByRelatedTableIdRequest.RelatedTableId = vehicleId;
            var getByRelatedTableIdResult = _tMSBlackListService.GetByRelatedTableId(getByRelatedTableIdRequest);
            if (getByRelatedTableIdResult.Success)
            {
                var vehicle = getByRelatedTableIdResult.Data.Vehicle;
                if (vehicle != null)
                {
                    var isTedarikciCariBlackList = _tMSBlackListService.IsCurrentAccountBlackList(vehicle.InvoiceCurrentAccountId);
                    if (isTedarikciCariBlackList.Success == true)
                    {
                        response = true;
                        blackListMessage.AppendLine("Seçtiğiniz plakanın tedarikçisi kara listededir. Güvenlik birimi ile görüşmelisiniz!");
                    }
                }
            }

            //Plaka Kara Liste Kontrolü
            var isVehicleBlackList = _tMSBlackListService.IsVehicleBlackList(vehicleId);
            if (isVehicleBlackList.Success == true)
            {
                response = true;
                blackListMessage.AppendLine("Seçtiğiniz plaka kara listededir. Güvenlik birimi ile görüşmelisiniz!");
            }

            //Sürücü Kara Liste Kontrolü
            var isDriverBlackList = _tMSBlackListService.IsDriverBlackList(driverId);
            if (isDriverBlackList.Success == true)
            {
                response = true;
                blackListMessage.AppendLine("Seçtiğiniz sürücü kara listededir. Güvenlik birimi ile görüşmelisiniz!");
            }

            if (response)
            {
                return new ErrorResult(blackListMessage.ToString());
            }
            return new SuccessResult();
        }

        /// <summary>
        /// Succeeds when the vehicle has no despatch, or when the given TMSDespatchId is its latest
        /// one as chosen by GetLastDespatchByVehicleId. Any older despatch is refused.
        /// </summary>
        public IResult CheckLastDespatchByVehicle(VehicleLastDespatchParameterDto parameter)
        {
            try
            {
                var vehicleByAllDespatch = GetLastDespatchByVehicleId(parameter.VehicleId);
                if (!vehicleByAllDespatch.Success)
                {
                    return new ErrorResult(vehicleByAllDespatch.Message);
                }
                var result = vehicleByAllDespatch.Data;
                if (result == null)
                {
                    return new SuccessResult();
                }
                if (result.TMSDespatchId != parameter.TMSDespatchId)
                {
                    return new ErrorResult("Araça Ait Son Seferi Seçiniz!");
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Creates a despatch with no load for a vehicle, together with the order, order line,
        /// request and request detail it needs. The new order starts where the vehicle's previous
        /// order ended and goes to the delivery address given in the parameter.
        /// </summary>
        public IResult CreateEmptyDespatch(CreateEmptyDespatchParameterDto parameter)
        {
            try
            {
                //Talimat Cari
                var taxNumber = "1234567890";
                // The order's account is the one found by this fixed tax number. If none exists,
                // reading its Id below throws, and the call returns an ErrorResult before any
                // write.
                var currentAccount = _currentAccountDal.GetByTaxNumber(taxNumber);
                var roadMark = "BOS";
                var description = "BOŞ SEFER";

                //Bir önceki Siparişi Temel alarak oluşturacağız.

                var lastOrderParameter = parameter.TMSDespatch.TMSOrders.Last();
                var order = _tMSOrderDal.GetById(lastOrderParameter.TMSOrderId);
                var lastOrderLineParameter = order.TMSOrderLines.Find(x => x.Id == lastOrderParameter.TMSOrderLineId);
                // The request number is drawn before the transaction opens, while the order and
                // despatch numbers are drawn inside it. All three use the same road mark, 7 and an
                // empty string.
                var numberResult = _tMSVehicleRequestDal.GetDocumentNumber(DateTime.Now.Date,roadMark,7,string.Empty);
                var newOrder = new TMSOrder
                {
                    Id = 0,
                    CreatedBy = parameter.CreatedBy,
                    LastModifiedBy = parameter.CreatedBy,
                    CurrentAccountId = currentAccount.Id, //Cariyi Biliyoruz Cari Seçimi istenmeyecek
                    ProjectId = order.ProjectId,
                    ServiceId = order.ServiceId,
                    VehicleTypeId = order.VehicleTypeId,
                    OrderDate = DateTime.Now.Date,
                    PickupDate = DateTime.Now.Date,
                    DeliveryDate = DateTime.Now.Date,
                    PolicyValue = 0,
                    Currency = (byte)TMSCurrencyTypes.NationalCurrency,
                    Description = description,
                    CustomerOrderNumber = string.Empty,
                    CustomerDocumentNumber = string.Empty,
                    OrderStatu = (byte)TMSOrderStatus.Assigned
                };
                using (TransactionScope scope = new TransactionScope())
                {
                    //TalimatEkle
                    var orderDocumentNumberResult = _tMSOrderDal.GetDocumentNumber(newOrder.OrderDate,roadMark,7,string.Empty);
                    newOrder.DocumentSerial = orderDocumentNumberResult.DocumentSerial;
                    newOrder.DocumentNumber = orderDocumentNumberResult.DocumentNumber;
                    newOrder.DocumentNo = orderDocumentNumberResult.DocumentSerialNumber;
                    // The order must be added before its line and request detail, because both
                    // need its Id.
                    newOrder = _tMSOrderDal.Add(newOrder);
                    //SiparişSatırıEkle
                    var newOrderLine = new TMSOrderLine
                    {
                        Id = 0,
                        CreatedBy = newOrder.CreatedBy,
                        LastModifiedBy = newOrder.LastModifiedBy,
                        TMSOrderId = newOrder.Id,
                        PickupCurrentAccountId = lastOrderLineParameter.DeliveryCurrentAccountId,
                        PickupAddressId = lastOrderLineParameter.DeliveryAddressId,
                        PickupCityId = lastOrderLineParameter.DeliveryCityId,
                        PickupCountyId = lastOrderLineParameter.DeliveryCountyId,
                        ReceivingCurrentAccountId = parameter.DeliveryAdress.CurrentAccountId,
                        DeliveryCurrentAccountId = parameter.DeliveryAdress.CurrentAccountId,
                        DeliveryAddressId = parameter.DeliveryAdress.Id,
                        DeliveryCityId = parameter.DeliveryAdress.CityId,
                        DeliveryCountyId = parameter.DeliveryAdress.CountyId,
                        ReceivingOrderNumber = string.Empty,
                        WaybillNumbers = string.Empty,
                        PolicyValue = 0,
                        Currency = (byte)TMSCurrencyTypes.NationalCurrency,
                        Description = string.Empty,
                        OrderLineStatu = (byte)TMSOrderStatus.Assigned,
                        RowNo = 0
                    };
                    newOrderLine = _tMSOrderLineDal.Add(newOrderLine);

                    //Plaka Talep
                    var tmsVehicleRequest = new TMSVehicleRequest
                    {
                        Id = 0,
                        CreatedBy = parameter.CreatedBy,
                        VehicleTypeId = order.VehicleTypeId.Tamsayi(),
                        DocumentSerial = numberResult.DocumentSerial,
                        DocumentNumber = numberResult.DocumentNumber,
                        DocumentNo = numberResult.DocumentSerialNumber,
                        Priority = (byte)PriorityTypes.High,
                        TMSDespatchId = 0,
                        TMSVehicleReservationId = 0,
                        VehicleRequestStatu = (byte)TMSVehicleRequestStatus.Created,
                    };
                    tmsVehicleRequest = _tMSVehicleRequestDal.Add(tmsVehicleRequest);
                    //Plaka Talep Detay
                    var tmsVehicleRequestDetail = new TMSVehicleRequestDetail
                    {
                        Id = 0,
                        CreatedBy = parameter.CreatedBy,
                        TMSVehicleRequestId = tmsVehicleRequest.Id,
                        TMSOrderId = newOrder.Id,
                        RowNo = 0
                    };
                    tmsVehicleRequestDetail = _tMSVehicleRequestDetailDal.Add(tmsVehicleRequestDetail);

                    //Sefer Ekle
                    var despatch = new TMSDespatch();
                    despatch.Id = 0;
                    despatch.CreatedBy = parameter.CreatedBy;
                    despatch.TMSVehicleRequestId = tmsVehicleRequest.Id;
                    despatch.CurrentAccountId = currentAccount.Id;
                    despatch.VehicleId = parameter.VehicleId;
                    despatch.VehicleWorkingTypeId = _vehicleWorkingTypeIntervalDal.GetWorkingTypeIdByDate(despatch.VehicleId, DateTime.Now.Date).Tamsayi();
                    despatch.DriverId = parameter.DriverId;
                    despatch.TrailerId = parameter.TrailerId.Tamsayi();
                    despatch.DespatchDate = DateTime.Now.Date;
                    // Among the methods that create despatches, only this one sets PrintNumber.
                    despatch.PrintNumber = 1;
                    despatch.DespatchStatu = (byte)TMSOrderStatus.Assigned;
                    var despatchDocumentNumberResult = _tMSDespatchDal.GetDocumentNumber(despatch.DespatchDate,roadMark,7,string.Empty);
                    despatch.DocumentSerial = despatchDocumentNumberResult.DocumentSerial;
                    despatch.DocumentNumber = despatchDocumentNumberResult.DocumentNumber;
                    despatch.DocumentNo = despatchDocumentNumberResult.DocumentSerialNumber;
                    despatch = _tMSDespatchDal.Add(despatch);
                    // This links the request to the despatch just added. The vehicle tracking call
                    // that follows is MakeReservation, not the RemoveDetail used by the assignment
                    // methods.
                    _tMSVehicleRequestDal.Completed(tmsVehicleRequest.Id, despatch.Id);

                    //Trafik Durum Takip Kayıtlarında İlgili Aracın Son Kaydında Rezerv Edilmiş Bilgisi Eklendi - 20.04.2023
                    _tMSVehicleStatuTrackingDetailDal.MakeReservation(despatch.VehicleId);
                    scope.Complete();
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Compares the first order of the new assignment with the last order line of the vehicle's
        /// latest despatch. A vehicle with no despatch passes.
        /// </summary>
        public IResult CheckFleetLastDeliveryControl(TMSVehicleRequestAssignedDto parameter)
        {
            try
            {
                var vehicleByLastDespatch = GetLastDespatchByVehicleId(parameter.VehicleId);
                if (!vehicleByLastDespatch.Success)
                {
                    return new ErrorResult(vehicleByLastDespatch.Message);
                }
                var result = vehicleByLastDespatch.Data;
                if (result == null)
                {
                    return new SuccessResult();
                }
                var despatch = _tMSDespatchDal.GetById(result.TMSDespatchId);
                // Last and First throw on an empty line or order list, and the catch turns that
                // into an ErrorResult with the exception text.
                var lastDelivery = despatch.TMSOrderLines.Last();
                var firstPickup = parameter.TMSOrders.First();
                var errorMessage = "Son Teslim Noktası İle Başlangıç Yükleme Noktası Aynı Olmalıdır!";
                // The negated chain of inequalities together with the == 45 clause selects exactly
                // the working types 3, 4, 17, 25, 26, 27, 32, 33, 35, 39, 40 and 45 of the
                // previous despatch. Only those require matching locations.
                if (!(despatch.VehicleWorkingTypeId != 3 && despatch.VehicleWorkingTypeId != 4 && despatch.VehicleWorkingTypeId != 26 && despatch.VehicleWorkingTypeId != 27 && despatch.VehicleWorkingTypeId != 17 && despatch.VehicleWorkingTypeId != 25 && despatch.VehicleWorkingTypeId != 32 && despatch.VehicleWorkingTypeId != 33 && despatch.VehicleWorkingTypeId != 35 && despatch.VehicleWorkingTypeId != 39 && despatch.VehicleWorkingTypeId != 40) || despatch.VehicleWorkingTypeId == 45)
                {
                    // City is compared before county. Either mismatch returns the same message, so
                    // both must match.
                    if (firstPickup.PickupCityId != lastDelivery.DeliveryCityId)
                    {
                        return new ErrorResult(errorMessage);
                    }
                    if (firstPickup.PickupCountyId != lastDelivery.DeliveryCountyId)
                    {
                        return new ErrorResult(errorMessage);
                    }
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Always returns Success. An exception from the data layer is not caught here and reaches
        /// the catch block of the public caller.
        /// </summary>
        private IDataResult<List<DespatchListByVehicleIdDto>> GetAllDespatchesByVehicleId(int vehicleId)
        {
            //Not:Bütün Seferler
            var despatchParameter = new DespatchListByVehicleIdParameterDto();
            despatchParameter.VehicleId = vehicleId; //Sorgulamak İstediğimiz Plaka
            var despatchResult = _tMSDespatchDal.GetDespatchesByVehicleId(despatchParameter);
            return new SuccessDataResult<List<DespatchListByVehicleIdDto>>(despatchResult);
        }

        /// <summary>
        /// Returns Success with null Data when the vehicle has no despatches, which both callers
        /// treat as passing.
        /// </summary>
        private IDataResult<DespatchListByVehicleIdDto> GetLastDespatchByVehicleId(int vehicleId)
        {
            //Not: Plakaya Kayıtlı En Son Sefer
            var allDespatchResult = GetAllDespatchesByVehicleId(vehicleId);
            if (!allDespatchResult.Success)
            {
                return new ErrorDataResult<DespatchListByVehicleIdDto>(allDespatchResult.Message);
            }
            var despatchResult = allDespatchResult.Data;
            if (despatchResult.Count == 0)
            {
                DespatchListByVehicleIdDto result = null;
                return new SuccessDataResult<DespatchListByVehicleIdDto>(result);
            }
            // The latest despatch is chosen by DespatchDate, with CreatedDate breaking ties. Two
            // despatches on the same day resolve to the one created later.
            var returnResult = despatchResult.OrderByDescending(x => x.DespatchDate).ThenByDescending(x => x.CreatedDate).First();
            return new SuccessDataResult<DespatchListByVehicleIdDto>(returnResult);
        }

        /// <summary>
        /// Assigns an existing vehicle and driver under a supplier account. Orders come from the
        /// request's own detail rows, not from the DTO, and the despatch is dated today with no
        /// income or expense lines. The response carries the new despatch's Id and DocumentNo, read
        /// from the entity that Add returned.
        /// </summary>
        public IDataResult<TMSVehicleRequestSupplierAssignedResponse> AddSupplierAssigned(TMSVehicleRequestSupplierAssignedDto parameter)
        {
            try
            {
                //Plaka Atama Yapmak istediğimiz Tedarikçiyi Kontrol Ediyoruz
                var currentAccount = _currentAccountDal.GetById(parameter.SupplierCurrentAccountId);

                //Aracın Dorsesi Varmı Diye Kontrol Edelim
                var vehicle = _vehicleDal.GetById(parameter.VehicleId);
                // The vehicle type's TrailerIsRequired later decides whether the despatch gets
                // parameter.TrailerId or 0. A TrailerId sent for a type that needs no trailer is
                // dropped.
                var vehicleType = _vehicleTypeDal.GetById(vehicle.VehicleTypeId);
                if (vehicleType.TrailerIsRequired)
                {
                    var trailer = _trailerDal.GetById(parameter.TrailerId);
                }

                var tmsVehicleRequest = _tMSVehicleRequestDal.GetById(parameter.TMSVehicleRequestId);
                if (tmsVehicleRequest.TMSDespatchId.Tamsayi() > 0)
                {
                    return new ErrorDataResult<TMSVehicleRequestSupplierAssignedResponse>("Seçmiş olduğunuz araç planlamanın seferi yapılmıştır!");
                }

                //Cari-Plaka-Sürücü Kara Liste Kontrolü
                var blackListResult = CheckBlackList(parameter.SupplierCurrentAccountId, parameter.VehicleId, parameter.DriverId);
                if (!blackListResult.Success)
                {
                    return new ErrorDataResult<TMSVehicleRequestSupplierAssignedResponse>(blackListResult.Message);
                }

                // Order ids come from the stored detail rows of the request, so every order in it
                // moves to Assigned.
                var vehicleRequestDetail = _tMSVehicleRequestDetailDal.GetByTMSVehicleRequestId(parameter.TMSVehicleRequestId);
                var orderParameter = vehicleRequestDetail.Select(x => new TMSOrderStatuUpdateDto
                {
                    LastModifiedBy = parameter.CreatedBy,
                    TMSOrderId = x.TMSOrderId,
                    OrderStatus = TMSOrderStatus.Assigned
                }).ToList();
                // The despatch is declared outside the scope so that its Id and DocumentNo are
                // still available for the response after the scope ends.
                var despatch = new TMSDespatch();
                using (TransactionScope scope = new TransactionScope())
                {
                    despatch.Id = 0;
                    despatch.CreatedBy = parameter.CreatedBy;
                    despatch.TMSVehicleRequestId = parameter.TMSVehicleRequestId;
                    despatch.CurrentAccountId = parameter.SupplierCurrentAccountId;
                    despatch.VehicleId = parameter.VehicleId;
                    despatch.DriverId = parameter.DriverId;
                    // The working-type rule matches AddAssigned, but the test for 3 uses the
                    // vehicle row read before the transaction. A refusal returns before anything
                    // in the scope is written.
                    despatch.VehicleWorkingTypeId = _vehicleWorkingTypeIntervalDal.GetWorkingTypeIdByDate(despatch.VehicleId, DateTime.Now.Date).Tamsayi();
                    if (despatch.VehicleWorkingTypeId > 0 && despatch.VehicleWorkingTypeId != 7)
                    {
                        return new ErrorDataResult<TMSVehicleRequestSupplierAssignedResponse>("Bu araç kiralık olarak çalışmaktadır. Atama yapamazsınız!");
                    }
                    if (despatch.VehicleWorkingTypeId == 0)
                    {
                        var vehicleWorkingTypeId = 7;
                        if (vehicle.VehicleWorkingTypeId == 3)
                        {
                            var vehicleWorkingTypeInterval = new VehicleWorkingTypeInterval
                            {
                                Id = 0,
                                VehicleId = parameter.VehicleId,
                                VehicleWorkingTypeId = vehicleWorkingTypeId,
                                StartDate = DateTime.Now.Date,
                                EndDate = null,
                                CreatedBy = parameter.CreatedBy
                            };
                            _vehicleWorkingTypeIntervalDal.Add(vehicleWorkingTypeInterval);
                        }
                        despatch.VehicleWorkingTypeId = vehicleWorkingTypeId;
                    }
                    if (vehicleType.TrailerIsRequired)
                    {
                        despatch.TrailerId = parameter.TrailerId;
                    }
                    else
                    {
                        despatch.TrailerId = 0;
                    }
                    // The despatch date is always today, since this DTO carries no date of its own
                    // to check.
                    despatch.DespatchDate = DateTime.Now.Date;
                    despatch.DespatchStatu = (byte)TMSOrderStatus.Assigned;
                    var numberResult = _tMSDespatchDal.GetDocumentNumber(despatch.DespatchDate);
                    despatch.DocumentSerial = numberResult.DocumentSerial;
                    despatch.DocumentNumber = numberResult.DocumentNumber;
                    despatch.DocumentNo = numberResult.DocumentSerialNumber;
                    despatch = _tMSDespatchDal.Add(despatch);
                    _tMSVehicleRequestDal.Completed(parameter.TMSVehicleRequestId, despatch.Id);
                    _tMSOrderDal.UpdateStatu(orderParameter);
                    _tMSVehicleStatuTrackingDetailDal.RemoveDetail(despatch.VehicleId);
                    scope.Complete();
                }

                var returnResult = new TMSVehicleRequestSupplierAssignedResponse();
                returnResult.TMSDespatchDocumentNo = despatch.DocumentNo;
                returnResult.TMSDespatchId = despatch.Id;
                return new SuccessDataResult<TMSVehicleRequestSupplierAssignedResponse>(returnResult);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSVehicleRequestSupplierAssignedResponse>(ex.ToString());
            }
        }
    }
}
