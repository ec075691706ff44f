/*
 * Manages delivery addresses, each tied to an Address row and a current account, through five
 * data-access objects given to the constructor. Upsert either updates an existing address pair or
 * creates one, first creating the current account and its type record when the account id is 0.
 * Add creates an address pair with account id 0, and AddDeliveryAdressAddReference validates
 * input, rejects a reference id already recorded for the account, then writes an address, a
 * delivery address and a reference record. Multi-step writes run inside a TransactionScope
 * completed only after the last write, and every public method turns exceptions into error
 * results.
 */
using MideBex.Abstract;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace MideBex.Concrete
{
    public class DeliveryAdressManager : IDeliveryAdressService
    {
        private IDeliveryAdressDal _deliveryAdressDal;
        private ICurrentAccountDal _currentAccountDal;
        private ICurrentAccountTypeDal _currentAccountTypeDal;
        private IAddressDal _addressDal;
        private IReferenceDeliveryAdressDal _referenceDeliveryAdressDal;

        public DeliveryAdressManager(IDeliveryAdressDal deliveryAdressDal, ICurrentAccountDal currentAccountDal, 
            ICurrentAccountTypeDal currentAccountTypeDal, IAddressDal addressDal, 
            IReferenceDeliveryAdressDal referenceDeliveryAdressDal)
        {
            _deliveryAdressDal = deliveryAdressDal;
            _currentAccountDal = currentAccountDal;
            _currentAccountTypeDal = currentAccountTypeDal;
            _addressDal = addressDal;
            _referenceDeliveryAdressDal = referenceDeliveryAdressDal;
        }

        /// <summary>
        /// The path is chosen by DeliveryAdress.Id: a value above 0 updates, while 0 or a negative
        /// value inserts. Null or empty PostCode, District and Description on the view model's
        /// Address are first set to empty strings, on both paths. A null Address makes the first
        /// check throw, so the method returns an error result.
        /// </summary>
        public IDataResult<DeliveryAdress> Upsert(DeliveryAdressAddViewModel deliveryAdressViewModel)
        {
            try
            {
                if (string.IsNullOrEmpty(deliveryAdressViewModel.Address.PostCode))
                {
                    deliveryAdressViewModel.Address.PostCode = string.Empty;
                }

                if (string.IsNullOrEmpty(deliveryAdressViewModel.Address.District))
                {
                    deliveryAdressViewModel.Address.District = string.Empty;
                }

                if (string.IsNullOrEmpty(deliveryAdressViewModel.Address.Description))
                {
                    deliveryAdressViewModel.Address.Description = string.Empty;
                }

                var deliveryAdress = new DeliveryAdress();
                // If a data-access call throws, the block is left without Complete, so the scope
                // is disposed uncompleted and work enlisted in the ambient transaction is rolled
                // back before the catch builds the error result.
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    var addressType = deliveryAdressViewModel.CurrentAccountType;
                    var currentAccount = new CurrentAccount();
                    if (deliveryAdressViewModel.DeliveryAdress.Id > 0)
                    {
                        // The update path writes the Address and DeliveryAdress as sent and never
                        // touches CurrentAccount or CurrentAccountType; the caller gets the
                        // delivery address the data layer's Update returns.
                        var address = deliveryAdressViewModel.Address;
                        address = _addressDal.Update(address);

                        deliveryAdress = _deliveryAdressDal.Update(deliveryAdressViewModel.DeliveryAdress);
                    }
                    else
                    {
                        // Account Id 0 means a new account, saved first so its returned Id can be
                        // stamped on later records; e.g. if Add returns an account with Id 42, the
                        // type record and the new delivery address both get CurrentAccountId 42.
                        if (deliveryAdressViewModel.CurrentAccount.Id == 0)
                        {
                            currentAccount = _currentAccountDal.Add(deliveryAdressViewModel.CurrentAccount);

                            addressType.CurrentAccountId = currentAccount.Id;
                            // The type record's audit fields are copied from the saved account,
                            // not from the view model's type object.
                            addressType.CreatedBy = currentAccount.CreatedBy;
                            addressType.LastModifiedBy = currentAccount.LastModifiedBy;

                            _currentAccountTypeDal.Add(addressType);
                        }
                        else
                        {
                            // A non-zero account, negative included, is referenced by Id alone; no
                            // other account field is read and no type record is added on this
                            // path.
                            currentAccount.Id = deliveryAdressViewModel.CurrentAccount.Id;
                        }

                        // The Address is saved before the delivery address because the latter
                        // needs its Id, and the new record's audit fields are taken from that
                        // saved Address.
                        var address = _addressDal.Add(deliveryAdressViewModel.Address);

                        var deliveryAdressType = new DeliveryAdress();

                        deliveryAdressType.AddressId = address.Id;
                        deliveryAdressType.CreatedBy = address.CreatedBy;
                        deliveryAdressType.LastModifiedBy = address.LastModifiedBy;
                        deliveryAdressType.CurrentAccountId = currentAccount.Id;

                        // Only Code and Description come from the view model's DeliveryAdress; no
                        // other field of it is copied into the new record.
                        deliveryAdressType.Code = deliveryAdressViewModel.DeliveryAdress.Code;
                        deliveryAdressType.Description = deliveryAdressViewModel.DeliveryAdress.Description;

                        deliveryAdress = _deliveryAdressDal.Add(deliveryAdressType);
                    }

                    // Reached only when every write above has succeeded.
                    transactionScope.Complete();
                }

                return new SuccessDataResult<DeliveryAdress>(deliveryAdress);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DeliveryAdress>(ex.ToString());
            }
        }

        /// <summary>
        /// The data layer's result is passed through; no Address or reference record is deleted
        /// here.
        /// </summary>
        public IResult Delete(int deliveryAdressId)
        {
            try
            {
                return _deliveryAdressDal.Delete(deliveryAdressId);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the update path of Upsert, only the delivery-address row is written; its Address
        /// is not saved.
        /// </summary>
        public IDataResult<DeliveryAdress> Edit(DeliveryAdress deliveryAdress)
        {
            try
            {
                return new SuccessDataResult<DeliveryAdress>(_deliveryAdressDal.Update(deliveryAdress));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DeliveryAdress>(ex.ToString());
            }
        }

        public IDataResult<DeliveryAdressViewModel> GetById(int deliveryAdressId)
        {
            try
            {
                // The view model from the data layer is wrapped in a success result without any
                // check on its value.
                return new SuccessDataResult<DeliveryAdressViewModel>(_deliveryAdressDal.GetById(deliveryAdressId));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DeliveryAdressViewModel>(ex.ToString());
            }
        }

        public IDataResult<List<DeliveryAdressViewModel>> GetAll()
        {
            try
            {
                return new SuccessDataResult<List<DeliveryAdressViewModel>>(_deliveryAdressDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<DeliveryAdressViewModel>>(ex.ToString());
            }
        }

        public IDataResult<List<DeliveryAdressViewModel>> GetAllByCurrentAccountId(int currentAccountId)
        {
            try
            {
                // Passes false as the second argument, whereas GetAllAddresses passes 0 and true;
                // the list is built inside the try.
                return new SuccessDataResult<List<DeliveryAdressViewModel>>(_deliveryAdressDal.GetAllByCurrentAccountId(currentAccountId, false).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<DeliveryAdressViewModel>>(ex.ToString());
            }
        }

        public IDataResult<DataTable> GetAllByCurrentAccountIdTable(int currentAccountId)
        {
            try
            {
               var result = _deliveryAdressDal.GetAllByCurrentAccountId(currentAccountId, false);
               var data = new DataTable();
                return new SuccessDataResult<DataTable>(data);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataTable>(ex.ToString());
            }
        }

        /// <summary>
        /// Writes an Address, then a delivery address pointing to it, in one transaction. The
        /// delivery address gets an empty Code, CurrentAccountId 0, audit fields from the saved
        /// Address and only the Description from the view model. Unlike Upsert, the Address strings
        /// are not set to empty first.
        /// </summary>
        public IDataResult<DeliveryAdress> Add(DeliveryAdressAddViewModel deliveryAdressAddViewModel)
        {
            try
            {
                var deliveryAdress = new DeliveryAdress();
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    var address = _addressDal.Add(deliveryAdressAddViewModel.Address);

                    var deliveryAdressType = new DeliveryAdress();
                    deliveryAdressType.Code = string.Empty;
                    deliveryAdressType.AddressId = address.Id;
                    deliveryAdressType.CreatedBy = address.CreatedBy;
                    deliveryAdressType.LastModifiedBy = address.LastModifiedBy;
                    // Account id 0 is the same value GetAllAddresses passes to the data layer's
                    // lookup.
                    deliveryAdressType.CurrentAccountId = 0;
                    deliveryAdressType.Description = deliveryAdressAddViewModel.DeliveryAdress.Description;
                    deliveryAdress = _deliveryAdressDal.Add(deliveryAdressType);

                    transactionScope.Complete();
                }

                return new SuccessDataResult<DeliveryAdress>(deliveryAdress);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DeliveryAdress>(ex.ToString());
            }
        }

        public IDataResult<List<DeliveryAdressViewModel>> GetAllAddresses()
        {
            try
            {
                return new SuccessDataResult<List<DeliveryAdressViewModel>>(_deliveryAdressDal.GetAllByCurrentAccountId(0, true).ToList());
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<DeliveryAdressViewModel>>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks run in this order: a null or empty Adress becomes an empty string, then
        /// AdressCode and ReferenceId must each be present or an error result is returned with
        /// nothing written, then a null or empty PostCode becomes an empty string.
        /// </summary>
        public IDataResult<DeliveryAdress> AddDeliveryAdressAddReference(DeliveryAdressAddReferenceViewModel deliveryAdressModel)
        {
            try
            {
                if (string.IsNullOrEmpty(deliveryAdressModel.Adress))
                {
                    deliveryAdressModel.Adress = string.Empty;
                }

                if (string.IsNullOrEmpty(deliveryAdressModel.AdressCode))
                {
                    return new ErrorDataResult<DeliveryAdress>("Adres Adı zorunlu!");
                }

                if (string.IsNullOrEmpty(deliveryAdressModel.ReferenceId))
                {
                    return new ErrorDataResult<DeliveryAdress>("ReferenceId zorunlu!");
                }

                if (string.IsNullOrEmpty(deliveryAdressModel.PostCode))
                {
                    deliveryAdressModel.PostCode = string.Empty;
                }

                // The duplicate check runs before the transaction and is keyed by the pair
                // (CurrentAccountId, ReferenceId); any non-null match ends the method with an
                // error result and no writes.
                var isReferenceDeliveryAdress = _referenceDeliveryAdressDal.GetByReferenceId(deliveryAdressModel.CurrentAccountId, deliveryAdressModel.ReferenceId);

                if (isReferenceDeliveryAdress != null)
                {
                    return new ErrorDataResult<DeliveryAdress>(deliveryAdressModel.ReferenceId + " ye ait tanımlama yapılmış adres bilgisi bulunumaktadır!");
                }

                // Only city, county, description, post code and creator come from the model; the
                // remaining text parts of the address are set to empty strings.
                var address = new Address();
                address.CityId = deliveryAdressModel.CityId;
                address.CountyId = deliveryAdressModel.CountyId;
                address.Description = deliveryAdressModel.Adress;
                address.District = string.Empty;
                address.Neighbourhood = string.Empty;
                address.Street = string.Empty;
                address.ExteriorDoorNumber = string.Empty;
                address.InteriorDoorNumber = string.Empty;
                address.PostCode = deliveryAdressModel.PostCode;
                address.CreatedBy = deliveryAdressModel.CreatedBy;

                var deliveryAdressType = new DeliveryAdress();
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    var response = _addressDal.Add(address);

                    var deliveryAdress = new DeliveryAdress();
                    deliveryAdress.Code = deliveryAdressModel.AdressCode;
                    deliveryAdress.AddressId = response.Id;
                    deliveryAdress.CreatedBy = response.CreatedBy;
                    deliveryAdress.LastModifiedBy = response.LastModifiedBy;
                    // Two account ids are in play: the delivery address belongs to
                    // DeliveryCurrentAccountId, while the reference record and the duplicate check
                    // use CurrentAccountId.
                    deliveryAdress.CurrentAccountId = deliveryAdressModel.DeliveryCurrentAccountId;
                    deliveryAdress.Description = string.Empty;

                    deliveryAdressType = _deliveryAdressDal.Add(deliveryAdress);

                    // The reference record links to the Id of the delivery address the data layer
                    // has just returned, so it has to be written after that Add.
                    var deliveryReferenceAdress = new ReferenceDeliveryAdress();
                    
                    deliveryReferenceAdress.CreatedBy = deliveryAdressModel.CreatedBy;
                    deliveryReferenceAdress.CurrentAccountId = deliveryAdressModel.CurrentAccountId;
                    deliveryReferenceAdress.DeliveryAdressId = deliveryAdressType.Id;
                    deliveryReferenceAdress.ReferenceId = deliveryAdressModel.ReferenceId;
                                   

                    var result = _referenceDeliveryAdressDal.Add(deliveryReferenceAdress);

                    transactionScope.Complete();
                }

                // The caller receives the saved delivery address, not the reference record.
                return new SuccessDataResult<DeliveryAdress>(deliveryAdressType);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DeliveryAdress>(ex.ToString());
            }
        }
    }
}
