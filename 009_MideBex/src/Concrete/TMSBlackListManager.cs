/*
 * Manages blacklist entries made of a header row in the TMSBlackList store and a link row in one
 * of three link stores, chosen by the BlackListTableNames value: CariKart, Arac or Sofor. Upsert
 * writes the header and then its link row inside one TransactionScope. RemoveBlackList stamps the
 * header's release fields and then has the matching link store release its row, also inside one
 * scope. GetByRelatedTableId loads the blacklisted subject for display, and the three IsXBlackList
 * methods pass a subject id straight to a link store's check. Apart from those checks, the methods
 * catch any exception and return an error result built from ex.ToString().
 */
using MideBex.Abstract;
using Reel.Core.Utilities;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.CurrentAccountViewModels;
using Reel.Entities.ViewModels.TMSBlackListCurrentAccountViewModels;
using Reel.Entities.ViewModels.TMSBlackListDriverViewModels;
using Reel.Entities.ViewModels.TMSBlackListVehicleViewModels;
using Reel.Entities.ViewModels.TMSBlackListViewModels;
using Reel.Entities.ViewModels.TMSDespatchViewModels;
using Reel.Entities.ViewModels.VehicleViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class TMSBlackListManager : ITMSBlackListService
    {
        /// <summary>
        /// These are the header store plus one link store per subject kind. The current-account and
        /// vehicle stores and the driver service are read only by GetByRelatedTableId.
        /// </summary>
        ITMSBlackListDal _tMSBlackListDal;
        ITMSBlackListCurrentAccountDal _tMSBlackListCurrentAccountDal;
        ITMSBlackListDriverDal _tMSBlackListDriverDal;
        ITMSBlackListVehicleDal _tMSBlackListVehicleDal;
        ICurrentAccountDal _currentAccountDal;
        IVehicleDal _vehicleDal;
        IDriverService _driverService;
        public TMSBlackListManager(ITMSBlackListDal tMSBlackListDal,
            ITMSBlackListCurrentAccountDal tMSBlackListCurrentAccountDal,
            ITMSBlackListDriverDal tMSBlackListDriverDal,
            ITMSBlackListVehicleDal tMSBlackListVehicleDal,
            ICurrentAccountDal currentAccountDal,
            IVehicleDal vehicleDal,
            IDriverService driverService)
        {
            _tMSBlackListDal = tMSBlackListDal;
            _tMSBlackListCurrentAccountDal = tMSBlackListCurrentAccountDal;
            _tMSBlackListDriverDal = tMSBlackListDriverDal;
            _tMSBlackListVehicleDal = tMSBlackListVehicleDal;
            _currentAccountDal = currentAccountDal;
            _vehicleDal = vehicleDal;
            _driverService = driverService;
        }

        /// <summary>
        /// With a zero Id, the header is stored first and the Id of the returned entity becomes the
        /// link row's TMSBlackListId, so the two writes cannot be swapped. Example: a header
        /// returned with Id 12, RelatedTableId 40 and Arac gives a TMSBlackListVehicle with
        /// TMSBlackListId 12, VehicleId 40 and the header's CreatedBy.
        /// </summary>
        public IDataResult<TMSBlackList> Upsert(TMSBlackListAddViewModel tmsBlackListAddViewModel)
        {
            try
            {
                // Belirtilmemis is rejected before any write, because the switch below has no case
                // for it and the header would get no link row.
                if (tmsBlackListAddViewModel.BlackListTableName == BlackListTableNames.Belirtilmemis)
                {
                    return new ErrorDataResult<TMSBlackList>("Kara Listeye Ait Tablo Bulunamadı!");
                }

                TMSBlackList tMSBlack = new TMSBlackList();
                // Complete is reached only after every Add returns. If one throws, the scope is
                // disposed without completing and the catch returns the error instead.
                using (TransactionScope scope = new TransactionScope())
                {
                    tMSBlack = tmsBlackListAddViewModel.TMSBlackList;
                    // The enum's description text from GetEnumDescription is stored on the header
                    // as TableName before anything is written.
                    var tableName = tmsBlackListAddViewModel.BlackListTableName.GetEnumDescription();
                    tMSBlack.TableName = tableName;
                    if (tMSBlack.Id == 0)
                    {
                        tMSBlack = _tMSBlackListDal.Add(tMSBlack);

                        // RelatedTableId is read as a CurrentAccountId, VehicleId or DriverId
                        // depending on the enum value. Any other value adds the header with no
                        // link row.
                        switch (tmsBlackListAddViewModel.BlackListTableName)
                        {
                            case BlackListTableNames.CariKart:
                                TMSBlackListCurrentAccount tMSBlackList = new TMSBlackListCurrentAccount();
                                tMSBlackList.CreatedBy = tMSBlack.CreatedBy;
                                tMSBlackList.TMSBlackListId = tMSBlack.Id;
                                tMSBlackList.CurrentAccountId = tmsBlackListAddViewModel.RelatedTableId;
                                _tMSBlackListCurrentAccountDal.Add(tMSBlackList);
                                break;
                            case BlackListTableNames.Arac:
                                TMSBlackListVehicle tMSBlackListVehicle = new TMSBlackListVehicle();
                                tMSBlackListVehicle.CreatedBy = tMSBlack.CreatedBy;
                                tMSBlackListVehicle.TMSBlackListId = tMSBlack.Id;
                                tMSBlackListVehicle.VehicleId = tmsBlackListAddViewModel.RelatedTableId;
                                _tMSBlackListVehicleDal.Add(tMSBlackListVehicle);
                                break;
                            case BlackListTableNames.Sofor:
                                TMSBlackListDriver tMSBlackListDriver = new TMSBlackListDriver();
                                tMSBlackListDriver.CreatedBy = tMSBlack.CreatedBy;
                                tMSBlackListDriver.TMSBlackListId = tMSBlack.Id;
                                tMSBlackListDriver.DriverId = tmsBlackListAddViewModel.RelatedTableId;
                                _tMSBlackListDriverDal.Add(tMSBlackListDriver);
                                break;
                        }
                    }
                    scope.Complete();
                }
                return new SuccessDataResult<TMSBlackList>(tMSBlack);
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the error
                // message.
                return new ErrorDataResult<TMSBlackList>(ex.ToString());
            }
        }

        /// <summary>
        /// Removes only the header by id and returns the DAL's own IResult; no link row is touched
        /// here.
        /// </summary>
        public IResult Delete(int tMSBlackListId)
        {
            try
            {
                return _tMSBlackListDal.Delete(tMSBlackListId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Updates the header exactly as given, with no TableName or link-row handling, and wraps
        /// the entity the DAL returns.
        /// </summary>
        public IDataResult<TMSBlackList> Edit(TMSBlackList tMSBlackList)
        {
            try
            {
                return new SuccessDataResult<TMSBlackList>(_tMSBlackListDal.Update(tMSBlackList));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackList>(ex.ToString());
            }
        }

        public IDataResult<TMSBlackList> GetById(int tMSBlackListId)
        {
            try
            {
                // The DAL's return value is wrapped as success without a null check.
                return new SuccessDataResult<TMSBlackList>(_tMSBlackListDal.GetById(tMSBlackListId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<TMSBlackList>(ex.ToString());
            }
        }

        public IDataResult<List<TMSBlackListViewModel>> GetAll()
        {
            try
            {
                // ToList enumerates the DAL result inside the try, so an error raised while
                // reading it also becomes an ErrorDataResult.
                return new SuccessDataResult<List<TMSBlackListViewModel>>(_tMSBlackListDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<TMSBlackListViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Fills only the member of the response that matches the table name and leaves the others
        /// at their defaults. Belirtilmemis or any other value returns an empty response marked as
        /// success.
        /// </summary>
        public IDataResult<GetByRelatedTableIdResponse> GetByRelatedTableId(GetByRelatedTableIdRequest parameter)
        {
            try
            {
                GetByRelatedTableIdResponse obj = new GetByRelatedTableIdResponse();
                switch (parameter.BlackListTableName)
                {
                    case BlackListTableNames.CariKart:
                        obj.CurrentAccount = _currentAccountDal.GetById(parameter.RelatedTableId);
                        break;
                    case BlackListTableNames.Arac:
                        // The vehicle view needs two more lookups for the Unvan of its current
                        // account and of its invoice current account. If any of these lookups
                        // gives null, a member access throws and the catch turns it into an error
                        // result.
                        Vehicle vehicle = _vehicleDal.GetById(parameter.RelatedTableId);
                        CurrentAccountSelectViewModel cariKart = _currentAccountDal.GetById(vehicle.CurrentAccountId);
                        CurrentAccountSelectViewModel faturaKesilecekCariKart = _currentAccountDal.GetById(vehicle.InvoiceCurrentAccountId);
                        VehicleViewModel vehicleViewModel = new VehicleViewModel
                        {
                            PlateNumber = vehicle.PlateNumber,
                            CurrentAccountId = vehicle.CurrentAccountId,
                            CurrentAccountTitle = cariKart.Unvan,
                            InvoiceCurrentAccountId = vehicle.InvoiceCurrentAccountId,
                            InvoiceCurrentAccounTitle = faturaKesilecekCariKart.Unvan
                        };
                        obj.Vehicle = vehicleViewModel;
                        break;
                    case BlackListTableNames.Sofor:
                        // Only the Data of the driver service's result is kept; its success flag
                        // and message are not read.
                        obj.Driver = _driverService.GetById(parameter.RelatedTableId).Data;
                        break;
                    default:
                        break;
                }

                return new SuccessDataResult<GetByRelatedTableIdResponse>(obj);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<GetByRelatedTableIdResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Releases an entry without deleting it. The header gets ReleaseDate (local time from
        /// DateTime.Now), LastModifiedBy and ReleaseReason, then the link store for the given table
        /// name receives the whole request. Both steps run in one scope, and Complete is skipped if
        /// either throws.
        /// </summary>
        public IResult RemoveBlackList(TMSBlackListRemoveRequest parameter)
        {
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    // If GetById returns null, the next line throws and the catch returns an
                    // ErrorResult.
                    var tMSBack = _tMSBlackListDal.GetById(parameter.TMSBlackListId);
                    tMSBack.ReleaseDate = DateTime.Now;
                    tMSBack.LastModifiedBy = parameter.LastModifiedBy;
                    tMSBack.ReleaseReason = parameter.ReleaseReason;
                    _tMSBlackListDal.Update(tMSBack);

                    // The table name comes from the request, not from the stored header's
                    // TableName. An unmatched value still completes the header update with no
                    // link-store call.
                    switch (parameter.BlackListTableName)
                    {
                        case BlackListTableNames.CariKart:
                            {
                                _tMSBlackListCurrentAccountDal.RemoveBlackList(parameter);
                            }

                            break;
                        case BlackListTableNames.Arac:
                            {
                                _tMSBlackListVehicleDal.RemoveBlackList(parameter);
                            }

                            break;
                        case BlackListTableNames.Sofor:
                            {
                                _tMSBlackListDriverDal.RemoveBlackList(parameter);
                            }

                            break;
                        default:
                            break;
                    }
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
        /// These three checks have no try/catch, so an exception from a link store reaches the
        /// caller instead of becoming an ErrorResult. The IResult they return is the link store's
        /// own.
        /// </summary>
        public IResult IsCurrentAccountBlackList(int currentAccountId)
        {
            return _tMSBlackListCurrentAccountDal.IsBlackList(currentAccountId);
        }

        public IResult IsDriverBlackList(int driverId)
        {
            return _tMSBlackListDriverDal.IsBlackList(driverId);
        }

        public IResult IsVehicleBlackList(int vehicleId)
        {
            return _tMSBlackListVehicleDal.IsBlackList(vehicleId);
        }
    }
}
