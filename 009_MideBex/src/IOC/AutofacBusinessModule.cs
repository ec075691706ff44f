/*
 * Registers the application's business managers and data-access classes with Autofac. Each manager
 * is mapped to its service interface, and each data-access class to its Dal interface, so the
 * container can build a manager by filling its constructor with the matching Dal. A manager such
 * as AddressManager resolves only if IAddressDal is also registered here or elsewhere. One
 * open-generic registration supplies the Dapper repository base for any entity type. No lifetime
 * is set on the typed registrations, so Autofac's default of a new instance per dependency
 * applies.
 */
using Autofac;
using MideBex.Abstract;
using MideBex.Concrete;
using Reel.DataAccess.Abstract;

namespace MideBex.IOC
{
    /// <summary>
    /// Deriving from Autofac's Module lets the host add all of these registrations with a single
    /// RegisterModule call on its ContainerBuilder.
    /// </summary>
    public class AutofacBusinessModule : Module
    {
        /// <summary>
        /// Load only records registrations on the builder; no manager or data-access object is
        /// created until the container is built and something is resolved.
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            #region Business Concrete
            // As exposes the manager only under its interface, so consumers must ask for
            // IAddressService; the concrete type is not resolvable by itself unless registered
            // again.
            builder.RegisterType<AddressManager>().As<IAddressService>();
            builder.RegisterType<AppBranchUserManager>().As<IAppBranchUserService>();
            builder.RegisterType<AppClaimManager>().As<IAppClaimService>();
            builder.RegisterType<AppFormDetailManager>().As<IAppFormDetailService>();
            builder.RegisterType<AppFormManager>().As<IAppFormService>();
            builder.RegisterType<AppRoleClaimManager>().As<IAppRoleClaimService>();
            builder.RegisterType<AppRoleManager>().As<IAppRoleService>();
            builder.RegisterType<AppRoleUserManager>().As<IAppRoleUserService>();
            builder.RegisterType<AppUserManager>().As<IAppUserService>();
            builder.RegisterType<AppUserTokenManager>().As<IAppUserTokenService>();
            // Registered like any other manager; its dependencies, including IAuthenticationDal,
            // come from the data-access registrations below.
            builder.RegisterType<AuthenticationManager>().As<IAuthenticationService>();
            builder.RegisterType<AutoCodeManager>().As<IAutoCodeService>();
            builder.RegisterType<BrandManager>().As<IBrandService>();
            builder.RegisterType<CompanyManager>().As<ICompanyService>();
            builder.RegisterType<CompanyTypeManager>().As<ICompanyTypeService>();
            builder.RegisterType<ConnectionTypeManager>().As<IConnectionTypeService>();
            builder.RegisterType<CurrencyManager>().As<ICurrencyService>();
            builder.RegisterType<DataSourceManager>().As<IDataSourceService>();
            builder.RegisterType<DataSourceTableOperationManager>().As<IDataSourceTableOperationService>();
            // Registration order has no effect for different service types; Autofac matches by the
            // requested interface, so this list can be reordered freely.
            builder.RegisterType<EfatrAppManager>().As<IEfatrAppService>();
            builder.RegisterType<EinvoiceDispOrderManager>().As<IEinvoiceDispOrderService>();
            builder.RegisterType<EinvoiceDispOrderTableManager>().As<IEinvoiceDispOrderTableService>();
            builder.RegisterType<EinvoiceDispOrderTableTypeManager>().As<IEinvoiceDispOrderTableTypeService>();
            builder.RegisterType<EinvoiceDispOrderTableTypeMappingManager>().As<IEinvoiceDispOrderTableTypeMappingService>();
            builder.RegisterType<EinvoiceDispOrderTypeManager>().As<IEinvoiceDispOrderTypeService>();
            builder.RegisterType<EntryTypeManager>().As<IEntryTypeService>();
            builder.RegisterType<FinancialUserGroupManager>().As<IFinancialUserGroupService>();
            builder.RegisterType<FinancialUserManager>().As<IFinancialUserService>();
            builder.RegisterType<ForeignCustomerManager>().As<IForeignCustomerService>();
            builder.RegisterType<InventBatchManager>().As<IInventBatchService>();
            builder.RegisterType<InventBatchOrderManager>().As<IInventBatchOrderService>();
            builder.RegisterType<InventBatchOrderTypeManager>().As<IInventBatchOrderTypeService>();
            builder.RegisterType<InventColorManager>().As<IInventColorService>();
            builder.RegisterType<InventDim3Manager>().As<IInventDim3Service>();
            builder.RegisterType<InventMonthlyManager>().As<IInventMonthlyService>();
            builder.RegisterType<InventoryCounterManager>().As<IInventoryCounterService>();
            builder.RegisterType<InventoryDataSourceManager>().As<IInventoryDataSourceService>();
            builder.RegisterType<InventoryForwarderManager>().As<IInventoryForwarderService>();
            builder.RegisterType<InventorySectionManager>().As<IInventorySectionService>();
            builder.RegisterType<InventoryTransferManager>().As<IInventoryTransferService>();
            builder.RegisterType<InventoryTransferTypeManager>().As<IInventoryTransferTypeService>();
            builder.RegisterType<ItemAccountGroupManager>().As<IItemAccountGroupService>();
            builder.RegisterType<JournalAccountTypeManager>().As<IJournalAccountTypeService>();
            builder.RegisterType<MarketPlaceItemManager>().As<IMarketPlaceItemService>();
            builder.RegisterType<PackingManager>().As<IPackingService>();
            builder.RegisterType<PackingTypeManager>().As<IPackingTypeService>();
            // Each manager here resolves only if every parameter of its constructor has a
            // registration; one that does not fails when it is first resolved, not when the
            // container is built.
            builder.RegisterType<SelectOrderEinvoiceManager>().As<ISelectOrderEinvoiceService>();
            builder.RegisterType<SelectOrderSalesManager>().As<ISelectOrderSalesService>();
            builder.RegisterType<SelectOrderSalesPackingManager>().As<ISelectOrderSalesPackingService>();
            builder.RegisterType<SelectOrderSalesPackingTypeManager>().As<ISelectOrderSalesPackingTypeService>();
            builder.RegisterType<SelectOrderSalesPackingTypeManager>().As<ISelectOrderSalesPackingTypeService>();
            // These managers take their matching Dal interfaces, registered in the data-access
            // region under the same base names.
            builder.RegisterType<SiparisAmbalajDetayManager>().As<ISiparisAmbalajDetayService>();
            builder.RegisterType<SiparisKampanyaSepeteEkleManager>().As<ISiparisKampanyaSepeteEkleService>();
            builder.RegisterType<SiparisSepetManager>().As<ISiparisSepetService>();
            builder.RegisterType<SiparisSepetOdemeManager>().As<ISiparisSepetOdemeService>();
            builder.RegisterType<StokKartiManager>().As<IStokKartiService>();
            builder.RegisterType<StockCardManager>().As<IStockCardService>();
            builder.RegisterType<TaxManager>().As<ITaxService>();
            builder.RegisterType<VaultsManager>().As<IVaultsService>();
            // VehicleMasterGroupManager takes IVehicleMasterGroupDal, registered further down in
            // the data-access region.
            builder.RegisterType<VehicleMasterGroupManager>().As<IVehicleMasterGroupService>();
            // VehicleMultiCodeManager's single constructor argument, IVehicleMultiCodeDal, is
            // supplied by its registration in the data-access region.
            builder.RegisterType<VehicleMultiCodeManager>().As<IVehicleMultiCodeService>();
            // With the default per-dependency lifetime, each consumer gets its own manager, so the
            // TransactionScope used in Upsert is tied to one call rather than to shared manager
            // state.
            builder.RegisterType<VehicleWorkingTypeIntervalManager>().As<IVehicleWorkingTypeIntervalService>();
            // Needs IVehicleWorkingTypeDal, which the data-access region registers.
            builder.RegisterType<VehicleWorkingTypeManager>().As<IVehicleWorkingTypeService>();
            #endregion
            #region DataAccess
            // Open-generic registration: a request for IDapperEntityRepositoryBase<T> for any T is
            // served by DapperEntityRepositoryBase<T>, with a new instance for every resolution.
            builder.RegisterGeneric(typeof(DapperEntityRepositoryBase<>)).As(typeof(IDapperEntityRepositoryBase<>)).InstancePerDependency();
            // Supplies the IAddressDal that AddressManager's constructor requires; without it,
            // resolving IAddressService would fail.
            builder.RegisterType<AddressDal>().As<IAddressDal>();
            builder.RegisterType<AppBranchUserDal>().As<IAppBranchUserDal>();
            builder.RegisterType<AppClaimDal>().As<IAppClaimDal>();
            builder.RegisterType<AppFormDal>().As<IAppFormDal>();
            builder.RegisterType<AppFormDetailDal>().As<IAppFormDetailDal>();
            builder.RegisterType<AppRoleClaimDal>().As<IAppRoleClaimDal>();
            builder.RegisterType<AppRoleDal>().As<IAppRoleDal>();
            builder.RegisterType<AppRoleUserDal>().As<IAppRoleUserDal>();
            builder.RegisterType<AppUserDal>().As<IAppUserDal>();
            builder.RegisterType<AppUserTokenDal>().As<IAppUserTokenDal>();
            // Provides IAuthenticationDal; each Dal here is likewise created per dependency, so
            // managers don't share data-access instances.
            builder.RegisterType<AuthenticationDal>().As<IAuthenticationDal>();
            builder.RegisterType<AutoCodeDal>().As<IAutoCodeDal>();
            builder.RegisterType<BrandDal>().As<IBrandDal>();
            builder.RegisterType<CompanyDal>().As<ICompanyDal>();
            builder.RegisterType<CompanyTypeDal>().As<ICompanyTypeDal>();
            builder.RegisterType<ConnectionTypeDal>().As<IConnectionTypeDal>();
            builder.RegisterType<CurrencyDal>().As<ICurrencyDal>();
            builder.RegisterType<DataSourceDal>().As<IDataSourceDal>();
            builder.RegisterType<DataSourceTableOperationDal>().As<IDataSourceTableOperationDal>();
            builder.RegisterType<EfatrAppDal>().As<IEfatrAppDal>();
            builder.RegisterType<EinvoiceDispOrderDal>().As<IEinvoiceDispOrderDal>();
            builder.RegisterType<EinvoiceDispOrderTableDal>().As<IEinvoiceDispOrderTableDal>();
            builder.RegisterType<EinvoiceDispOrderTableTypeDal>().As<IEinvoiceDispOrderTableTypeDal>();
            builder.RegisterType<EinvoiceDispOrderTableTypeMappingDal>().As<IEinvoiceDispOrderTableTypeMappingDal>();
            builder.RegisterType<EinvoiceDispOrderTypeDal>().As<IEinvoiceDispOrderTypeDal>();
            builder.RegisterType<EntryTypeDal>().As<IEntryTypeDal>();
            // Dal registrations need not follow the manager list's order; only the interface type
            // is used for matching.
            builder.RegisterType<FinancialUserDal>().As<IFinancialUserDal>();
            builder.RegisterType<FinancialUserGroupDal>().As<IFinancialUserGroupDal>();
            builder.RegisterType<ForeignCustomerDal>().As<IForeignCustomerDal>();
            builder.RegisterType<InventBatchDal>().As<IInventBatchDal>();
            builder.RegisterType<InventBatchOrderDal>().As<IInventBatchOrderDal>();
            builder.RegisterType<InventBatchOrderTypeDal>().As<IInventBatchOrderTypeDal>();
            builder.RegisterType<InventColorDal>().As<IInventColorDal>();
            builder.RegisterType<InventDim3Dal>().As<IInventDim3Dal>();
            builder.RegisterType<InventMonthlyDal>().As<IInventMonthlyDal>();
            builder.RegisterType<InventoryCounterDal>().As<IInventoryCounterDal>();
            builder.RegisterType<InventoryDataSourceDal>().As<IInventoryDataSourceDal>();
            builder.RegisterType<InventoryForwarderDal>().As<IInventoryForwarderDal>();
            builder.RegisterType<InventorySectionDal>().As<IInventorySectionDal>();
            builder.RegisterType<InventoryTransferDal>().As<IInventoryTransferDal>();
            builder.RegisterType<InventoryTransferTypeDal>().As<IInventoryTransferTypeDal>();
            builder.RegisterType<ItemAccountGroupDal>().As<IItemAccountGroupDal>();
            builder.RegisterType<JournalAccountTypeDal>().As<IJournalAccountTypeDal>();
            builder.RegisterType<MarketPlaceItemDal>().As<IMarketPlaceItemDal>();
            builder.RegisterType<PackingDal>().As<IPackingDal>();
            builder.RegisterType<PackingTypeDal>().As<IPackingTypeDal>();
            builder.RegisterType<SelectOrderEinvoiceDal>().As<ISelectOrderEinvoiceDal>();
            builder.RegisterType<SelectOrderSalesDal>().As<ISelectOrderSalesDal>();
            builder.RegisterType<SelectOrderSalesPackingDal>().As<ISelectOrderSalesPackingDal>();
            builder.RegisterType<SelectOrderSalesPackingTypeDal>().As<ISelectOrderSalesPackingTypeDal>();
            builder.RegisterType<SiparisAmbalajDetayDal>().As<ISiparisAmbalajDetayDal>();
            builder.RegisterType<SiparisKampanyaSepeteEkleDal>().As<ISiparisKampanyaSepeteEkleDal>();
            builder.RegisterType<SiparisSepetDal>().As<ISiparisSepetDal>();
            builder.RegisterType<SiparisSepetOdemeDal>().As<ISiparisSepetOdemeDal>();
            builder.RegisterType<StokKartiDal>().As<IStokKartiDal>();
            builder.RegisterType<StockCardDal>().As<IStockCardDal>();
            builder.RegisterType<TaxDal>().As<ITaxDal>();
            builder.RegisterType<VaultsDal>().As<IVaultsDal>();
            // Feeds VehicleMasterGroupManager's constructor.
            builder.RegisterType<VehicleMasterGroupDal>().As<IVehicleMasterGroupDal>();
            // Feeds VehicleMultiCodeManager's constructor.
            builder.RegisterType<VehicleMultiCodeDal>().As<IVehicleMultiCodeDal>();
            // Feeds VehicleWorkingTypeManager's constructor.
            builder.RegisterType<VehicleWorkingTypeDal>().As<IVehicleWorkingTypeDal>();
            // Feeds VehicleWorkingTypeIntervalManager, whose Upsert runs its Add and Update calls
            // through this object inside one transaction.
            builder.RegisterType<VehicleWorkingTypeIntervalDal>().As<IVehicleWorkingTypeIntervalDal>();
            // Makes IDeferredOrderDal resolvable for any registered type whose constructor asks
            // for it.
            builder.RegisterType<DeferredOrderDal>().As<IDeferredOrderDal>();
            // Provides the IXmlMappingDal that XmlMappingManager's constructor takes.
            builder.RegisterType<XmlMappingDal>().As<IXmlMappingDal>();
            #endregion
        }
    }
}
