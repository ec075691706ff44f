/*
 * Holds the relative request paths of the API as static string fields, grouped into one class per
 * resource. Each path has the shape "api/<resource>/<action>" with no leading slash or host. Most
 * groups repeat the same set of Add, Edit, Delete, Get, GetById and GetGridLookup paths and add
 * extra actions where a resource needs them. A path that ends in "=" is only a prefix: the caller
 * appends one value to complete its query string. Every literal carries a "$" prefix but has no
 * placeholders, so each value is exactly the text as written.
 */
namespace Reel.Core.Constants.ApiRoutes
{
    /// <summary>
    /// Addresses follows the common pattern. Add, Edit, Get and GetGridLookup are bare action
    /// paths. Delete and GetById end in "?addressesId=", so the id is concatenated onto them: for
    /// example, Delete + 7 gives "api/addresses/delete?addressesId=7".
    /// </summary>
    public static class Addresses
    {
        public static string Add = $"api/addresses/add";
        public static string Edit = $"api/addresses/edit";
        /// <summary>
        /// The query key is already part of the string, so only the raw value goes after the "=".
        /// </summary>
        public static string Delete = $"api/addresses/delete?addressesId=";
        public static string Get = $"api/addresses/getall";
        public static string GetById = $"api/addresses/getbyid?addressesId=";
        public static string GetGridLookup = $"api/addresses/getgridlookup";
    }

    /// <summary>
    /// Unlike the static classes around it, this is a non-static class with an empty public
    /// constructor. Its routes are still static fields and are read through the type name in the
    /// same way.
    /// </summary>
    public class AttachmentMenuSettings
    {
        public AttachmentMenuSettings() { }
        public static string Add = $"api/attachmentmenusettings/add";
        public static string Edit = $"api/attachmentmenusettings/edit";
        /// <summary>
        /// The Delete and GetById paths here both use "attachmentmenusettingId" as their query key.
        /// </summary>
        public static string Delete = $"api/attachmentmenusettings/delete?attachmentmenusettingId=";
        public static string Get = $"api/attachmentmenusettings/getall";
        public static string GetById = $"api/attachmentmenusettings/getbyid?attachmentmenusettingId=";
        public static string GetGridLookup = $"api/attachmentmenusettings/getgridlookup";
    }

    /// <summary>
    /// Attachments exposes only SaveFile, a bare path with no query key.
    /// </summary>
    public class Attachments
    {
        public Attachments() { }
        public static string SaveFile = $"api/attachments/savefile";
    }

    /// <summary>
    /// Uses the same six-route shape as AttachmentMenuSettings, with "attachmentsettingId" as the
    /// key for Delete and GetById.
    /// </summary>
    public class AttachmentSettings
    {
        public AttachmentSettings() { }
        public static string Add = $"api/attachmentsettings/add";
        public static string Edit = $"api/attachmentsettings/edit";
        public static string Delete = $"api/attachmentsettings/delete?attachmentsettingId=";
        public static string Get = $"api/attachmentsettings/getall";
        public static string GetById = $"api/attachmentsettings/getbyid?attachmentsettingId=";
        public static string GetGridLookup = $"api/attachmentsettings/getgridlookup";
    }

    /// <summary>
    /// Branches adds Upsert beside Add and Edit, and GetAllDto beside Get.
    /// </summary>
    public static class Branches
    {
        public static string Add = $"api/branches/add";
        public static string Upsert = $"api/branches/upsert";
        public static string Edit = $"api/branches/edit";
        public static string Delete = $"api/branches/delete?branchesId=";
        public static string Get = $"api/branches/getall";
        public static string GetById = $"api/branches/getbyid?branchesId=";
        /// <summary>
        /// Unlike most GetGridLookup paths, this one ends in "?CompanyId=", so a company id has to
        /// be appended, as in "api/branches/getgridlookup?CompanyId=3".
        /// </summary>
        public static string GetGridLookup = $"api/branches/getgridlookup?CompanyId=";
        public static string GetAllDto = $"api/branches/getalldto";
    }

    public static class Brands
    {
        public static string Add = $"api/brands/add";
        public static string Edit = $"api/brands/edit";
        public static string Delete = $"api/brands/delete?brandsId=";
        public static string Get = $"api/brands/getall";
        public static string GetById = $"api/brands/getbyid?brandsId=";
        public static string GetGridLookup = $"api/brands/getgridlookup";
    }

    /// <summary>
    /// CargoManagements has no CRUD routes. None of its three action paths ends in a query key.
    /// </summary>
    public static class CargoManagements
    {
        public static string CreateShipment = $"api/cargomanagements/createshipment";
        public static string GetIncomingCargoInfoByBarcodeNumber = $"api/cargomanagements/getincomingcargoinfobybarcodenumber";
        public static string AddIncomingCargo = $"api/cargomanagements/addincomingcargo";
    }


    /// <summary>
    /// Categories has two lookup routes that point at separate actions.
    /// </summary>
    public static class Categories
    {
        public static string Add = $"api/categories/add";
        public static string Edit = $"api/categories/edit";
        public static string Delete = $"api/categories/delete?categoriesId=";
        public static string Get = $"api/categories/getall";
        public static string GetById = $"api/categories/getbyid?categoriesId=";
        public static string GetGridLookup = $"api/categories/getgridlookup";
        /// <summary>
        /// MainGetGridLookup maps to "getmaingridlookup", a different action from the GetGridLookup
        /// path above it.
        /// </summary>
        public static string MainGetGridLookup = $"api/categories/getmaingridlookup";
    }

    public static class Cities
    {
        public static string Add = $"api/cities/add";
        public static string Edit = $"api/cities/edit";
        public static string Delete = $"api/cities/delete?cityId=";
        public static string Get = $"api/cities/getall";
        public static string GetById = $"api/cities/getbyid?cityId=";
        public static string GetGridLookup = $"api/cities/getgridlookup";
        /// <summary>
        /// GetByName ends in "?cityName=", so it takes a name rather than an id. The string adds no
        /// URL encoding, so a name containing spaces or "&amp;" has to be escaped before it is
        /// appended.
        /// </summary>
        public static string GetByName = $"api/cities/getbyname?cityName=";
    }

    /// <summary>
    /// Companies adds Upsert alongside Add and Edit. Branches, Consumers, Countries and
    /// FuelCompanies do the same.
    /// </summary>
    public static class Companies
    {
        public static string Add = $"api/companies/add";
        public static string Upsert = $"api/companies/upsert";
        public static string Edit = $"api/companies/edit";
        public static string Delete = $"api/companies/delete?companiesId=";
        public static string Get = $"api/companies/getall";
        public static string GetById = $"api/companies/getbyid?companiesId=";
        public static string GetGridLookup = $"api/companies/getgridlookup";
    }

    public static class ConsumerAddresses
    {
        public static string Add = $"api/consumeraddresses/add";
        public static string Edit = $"api/consumeraddresses/edit";
        public static string Delete = $"api/consumeraddresses/delete?consumeraddressesId=";
        public static string Get = $"api/consumeraddresses/getall";
        public static string GetById = $"api/consumeraddresses/getbyid?consumeraddressesId=";
        /// <summary>
        /// GetAllByType ends in "?consumeraddresses=", a key named after the resource rather than
        /// an "Id" key. Consumers and ConsumerCargoCustomer use the same shape.
        /// </summary>
        public static string GetAllByType = $"api/consumeraddresses/getallbytype?consumeraddresses=";
    }

    /// <summary>
    /// The path segment is written in mixed case as "consumerCargoCustomer", unlike the lowercase
    /// segments elsewhere, and the string is used exactly as written.
    /// </summary>
    public static class ConsumerCargoCustomer
    {
        public static string Add = $"api/consumerCargoCustomer/add";
        public static string Edit = $"api/consumerCargoCustomer/edit";
        public static string Delete = $"api/consumerCargoCustomer/delete?consumerCargoCustomerId=";
        public static string Get = $"api/consumerCargoCustomer/getall";
        public static string GetById = $"api/consumerCargoCustomer/getbyid?consumerCargoCustomerId=";
        public static string GetAllByType = $"api/consumerCargoCustomer/getallbytype?consumercargocustomer=";
    }

    /// <summary>
    /// Consumers has the standard routes plus Upsert, a GetAllByType prefix and
    /// GetConsumerWithAdress.
    /// </summary>
    public static class Consumers
    {
        public static string Add = $"api/consumers/add";
        public static string Upsert = $"api/consumers/upsert";
        public static string Edit = $"api/consumers/edit";
        public static string Delete = $"api/consumers/delete?consumersId=";
        public static string Get = $"api/consumers/getall";
        public static string GetById = $"api/consumers/getbyid?consumersId=";
        public static string GetAllByType = $"api/consumers/getallbytype?consumers=";
        public static string GetGridLookup = $"api/consumers/getgridlookup";
        /// <summary>
        /// GetConsumerWithAdress ends at the action name with no query key.
        /// </summary>
        public static string GetConsumerWithAdress = $"api/consumers/getconsumerwithadress";
    }

    public static class Counties
    {
        public static string Add = $"api/counties/add";
        public static string Edit = $"api/counties/edit";
        public static string Delete = $"api/counties/delete?countyId=";
        public static string Get = $"api/counties/getall";
        public static string GetById = $"api/counties/getbyid?countyId=";
        /// <summary>
        /// GetGridLookup here is filtered by city. A city id is appended, as in
        /// "api/counties/getgridlookup?cityId=34".
        /// </summary>
        public static string GetGridLookup = $"api/counties/getgridlookup?cityId=";
        /// <summary>
        /// Unlike Cities.GetByName, this GetByName path carries no query key.
        /// </summary>
        public static string GetByName = $"api/counties/getbyname";
    }

    public static class Countries
    {
        public static string Add = $"api/countries/add";
        public static string Upsert = $"api/countries/upsert";
        public static string Edit = $"api/countries/edit";
        public static string Delete = $"api/countries/delete?countriesId=";
        public static string Get = $"api/countries/getall";
        public static string GetById = $"api/countries/getbyid?countriesId=";
        public static string GetGridLookup = $"api/countries/getgridlookup";
    }

    /// <summary>
    /// Delete and GetById use "currencyId" as their key.
    /// </summary>
    public static class Currencies
    {
        public static string Add = $"api/currencies/add";
        public static string Edit = $"api/currencies/edit";
        public static string Delete = $"api/currencies/delete?currencyId=";
        public static string Get = $"api/currencies/getall";
        public static string GetById = $"api/currencies/getbyid?currencyId=";
        public static string GetGridLookup = $"api/currencies/getgridlookup";
    }

    /// <summary>
    /// CurrentAccountMaturityByServices has no Edit and no GetGridLookup route.
    /// </summary>
    public static class CurrentAccountMaturityByServices
    {
        public static string Add = $"api/currentaccountmaturitybyservices/add";
        public static string Delete = $"api/currentaccountmaturitybyservices/delete?currentaccountmaturitybyservicesId=";
        public static string Get = $"api/currentaccountmaturitybyservices/getall";
        public static string GetById = $"api/currentaccountmaturitybyservices/getbyid?currentaccountmaturitybyservicesId=";
        /// <summary>
        /// GetAllByCurrentAccountId lists the records of one current account, whose id is appended
        /// after "?currentAccountId=".
        /// </summary>
        public static string GetAllByCurrentAccountId = $"api/currentaccountmaturitybyservices/getallbycurrentaccountid?currentAccountId=";
    }

    /// <summary>
    /// CurrentAccounts carries the most routes of any group. Several are lookups whose appended
    /// value is not an id, such as a tax number, an identity number or an account type.
    /// </summary>
    public static class CurrentAccounts
    {
        public static string Add = $"api/currentaccounts/add";
        public static string Edit = $"api/currentaccounts/edit";
        public static string Delete = $"api/currentaccounts/delete?currentAccountId=";
        public static string Get = $"api/currentaccounts/getall";
        public static string GetById = $"api/currentaccounts/getbyid?currentAccountId=";
        /// <summary>
        /// This path and GetByTaxCitizenNumber both end in "?taxNumber=" but call different
        /// actions.
        /// </summary>
        public static string GetCurrentAccountTaxNumber = $"api/currentaccounts/getcurrentaccounttaxnumber?taxNumber=";
        public static string GetByIdentityNo = $"api/currentaccounts/getbyidentityno?identityNo=";
        /// <summary>
        /// GetGridLookup here takes an account type after "?currentAccountType=" rather than
        /// returning every account.
        /// </summary>
        public static string GetGridLookup = $"api/currentaccounts/getgridlookup?currentAccountType=";
        public static string GetByCurrentAccountType = $"api/currentaccounts/getbycurrentaccounttype?currentAccountType=";
        /// <summary>
        /// GetCurrentAccountsByType ends without a query key, unlike GetByCurrentAccountType above
        /// it, which appends the type.
        /// </summary>
        public static string GetCurrentAccountsByType = $"api/currentaccounts/getcurrentcccountsbytype";
        public static string GetByTaxCitizenNumber = $"api/currentaccounts/getbytaxcitizennumber?taxNumber=";
        /// <summary>
        /// UpdateCitizenNumber and UpdateTaxNumber are bare action paths with no query key.
        /// </summary>
        public static string UpdateCitizenNumber = $"api/currentaccounts/updatecitizennumber";
        public static string UpdateTaxNumber = $"api/currentaccounts/updatetaxnumber";
        /// <summary>
        /// The last two routes both append a current account id after "?currentAccountId=".
        /// </summary>
        public static string GetInvoiceAddressByCurrentAccountId = $"api/currentaccounts/getinvoiceaddressbycurrentaccountid?currentAccountId=";
        public static string IsLockedByCurrentAccountId = $"api/currentaccounts/islockedbycurrentaccountid?currentAccountId=";

    }

    public static class DeliveryAdresses
    {
        public static string Add = $"api/deliveryadresses/add";
        public static string Edit = $"api/deliveryadresses/edit";
        public static string Delete = $"api/deliveryadresses/delete?deliveryAdressId=";
        public static string Get = $"api/deliveryadresses/getall";
        public static string GetById = $"api/deliveryadresses/getbyid?deliveryAdressId=";
        /// <summary>
        /// GetAllByCurrentAccountId and GetAllByCurrentAccountIdTable take the same key but call
        /// separate actions.
        /// </summary>
        public static string GetAllByCurrentAccountId = $"api/deliveryadresses/getallbycurrentaccountid?currentAccountId=";
        public static string GetAllByCurrentAccountIdTable = $"api/deliveryadresses/getallbycurrentaccountidtable?currentAccountId=";
        /// <summary>
        /// AddAddress and GetAllAddresses are bare paths, separate from Add and Get.
        /// </summary>
        public static string AddAddress = $"api/deliveryadresses/addaddress";
        public static string GetAllAddresses = $"api/deliveryadresses/getalladdresses";
    }

    /// <summary>
    /// DistributionKeys has five routes and no GetGridLookup.
    /// </summary>
    public static class DistributionKeys
    {
        public static string Add = $"api/distributionkeys/add";
        public static string Edit = $"api/distributionkeys/edit";
        public static string Delete = $"api/distributionkeys/delete?distributionKeyId=";
        public static string Get = $"api/distributionkeys/getall";
        public static string GetById = $"api/distributionkeys/getbyid?distributionKeyId=";
    }

    public static class DriverReferences
    {
        public static string Add = $"api/driverreferences/add";
        public static string Edit = $"api/driverreferences/edit";
        public static string Delete = $"api/driverreferences/delete?driverreferencesId=";
        public static string Get = $"api/driverreferences/getall";
        public static string GetById = $"api/driverreferences/getbyid?driverreferencesId=";
        public static string GetGridLookup = $"api/driverreferences/getgridlookup";

    }

    public static class Drivers
    {
        public static string Add = $"api/drivers/add";
        public static string Edit = $"api/drivers/edit";
        public static string Delete = $"api/drivers/delete?driverId=";
        public static string Get = $"api/drivers/getall";
        public static string GetById = $"api/drivers/getbyid?driverId=";
        public static string GetGridLookup = $"api/drivers/getgridlookup";
        /// <summary>
        /// GetByCitizenNumber appends a citizen number, not an id.
        /// </summary>
        public static string GetByCitizenNumber = $"api/drivers/getbycitizennumber?citizenNumber=";
        /// <summary>
        /// GetDrivers calls its own "getdrivers" action, separate from Get's "getall".
        /// </summary>
        public static string GetDrivers = $"api/drivers/getdrivers";
    }

    public static class EDocumentSerials
    {
        public static string Add = $"api/edocumentserials/add";
        public static string Edit = $"api/edocumentserials/edit";
        public static string Delete = $"api/edocumentserials/delete?edocumentedocumentserialId=";
        public static string Get = $"api/edocumentserials/getall";
        public static string GetById = $"api/edocumentserials/getbyid?edocumentedocumentserialId=";
        public static string GetGridLookup = $"api/edocumentserials/getgridlookup";
        /// <summary>
        /// GetDocumentNumber is a bare path with no query key.
        /// </summary>
        public static string GetDocumentNumber = $"api/edocumentserials/getdocumentnumber";
    }

    public static class EDocumentSettings
    {
        public static string Add = $"api/edocumentsettings/add";
        public static string Edit = $"api/edocumentsettings/edit";
        public static string Delete = $"api/edocumentsettings/delete?edocumentsettingId=";
        public static string Get = $"api/edocumentsettings/getall";
        public static string GetById = $"api/edocumentsettings/getbyid?edocumentsettingId=";
        public static string GetGridLookup = $"api/edocumentsettings/getgridlookup";
    }

    /// <summary>
    /// EDocumentXslts has no GetGridLookup route.
    /// </summary>
    public static class EDocumentXslts
    {
        public static string Add = $"api/edocumentxslts/add";
        public static string Edit = $"api/edocumentxslts/edit";
        public static string Delete = $"api/edocumentxslts/delete?edocumentxsltsId=";
        public static string Get = $"api/edocumentxslts/getall";
        public static string GetById = $"api/edocumentxslts/getbyid?edocumentxsltsId=";
    }

    /// <summary>
    /// The class name is singular, but its path segment is "einvoices". GetCompanyInfo and
    /// IsEInvoiceUser both append a tax number.
    /// </summary>
    public static class Einvoice
    {
        public static string GetCompanyInfo = $"api/einvoices/getcompanyinfo?taxNumber=";
        public static string GetAllIncomingEInvoices = $"api/einvoices/getallincomingeinvoices";
        public static string IsEInvoiceUser = $"api/einvoices/iseinvoiceuser?taxNumber=";

    }

    /// <summary>
    /// ExpenseAccounts names its list route GetAll rather than Get, and it has no Edit.
    /// </summary>
    public static class ExpenseAccounts
    {
        public static string Add = $"api/expenseaccounts/add";
        public static string Delete = $"api/expenseaccounts/delete?expenseaccountsId=";
        public static string GetAll = $"api/expenseaccounts/getall";
        public static string GetById = $"api/expenseaccounts/getbyid?expenseaccountsId=";
        public static string GetGridLookup = $"api/expenseaccounts/getgridlookup";
        /// <summary>
        /// The field name GetSelectGrid differs from its action name
        /// "getallexpenseaccountsbyplatenumber", so trace calls by the path text rather than the
        /// field name.
        /// </summary>
        public static string GetSelectGrid = $"api/expenseaccounts/getallexpenseaccountsbyplatenumber";
    }

    /// <summary>
    /// ExpenseAccountVehicleWorkingTypes exposes only Add, Delete and GetAll.
    /// </summary>
    public static class ExpenseAccountVehicleWorkingTypes
    {
        public static string Add = $"api/expenseaccountvehicleworkingtypes/add";
        public static string Delete = $"api/expenseaccountvehicleworkingtypes/delete?expenseaccountsId=";
        public static string GetAll = $"api/expenseaccountvehicleworkingtypes/getall";
    }

    public static class FreightPurchasingTerms
    {
        public static string Add = $"api/freightpurchasingterms/add";
        public static string Get = $"api/freightpurchasingterms/getall";
        /// <summary>
        /// Deletion in this group goes through DeleteFreightPurchasingTerm, a bare path with no
        /// query key.
        /// </summary>
        public static string DeleteFreightPurchasingTerm = $"api/freightpurchasingterms/deletefreightpurchasingterm";
    }

    /// <summary>
    /// FuelCompanies mirrors the CurrentAccounts lookups. GetByIdentityNo and
    /// GetFuelCompaniesTaxNumber append an identity number or a tax number, while GetByName takes
    /// none.
    /// </summary>
    public static class FuelCompanies
    {
        public static string Add = $"api/fuelcompanies/add";
        public static string Upsert = $"api/fuelcompanies/upsert";
        public static string Edit = $"api/fuelcompanies/edit";
        public static string Delete = $"api/fuelcompanies/delete?fuelCompanyId=";
        public static string Get = $"api/fuelcompanies/getall";
        public static string GetById = $"api/fuelcompanies/getbyid?fuelCompanyId=";
        public static string GetGridLookup = $"api/fuelcompanies/getgridlookup";
        public static string GetByName = $"api/fuelcompanies/getbyname";
        public static string GetByIdentityNo = $"api/fuelcompanies/getbyidentityno?identityNo=";
        public static string GetFuelCompaniesTaxNumber = $"api/fuelcompanies/getfuelcompaniestaxnumber?taxNumber=";
    }

    public static class FuelCompanyProducts
    {
        public static string Add = $"api/fuelcompanyproducts/add";
        public static string Edit = $"api/fuelcompanyproducts/edit";
        public static string Delete = $"api/fuelcompanyproducts/delete?fuelcompanyproductsId=";
        public static string Get = $"api/fuelcompanyproducts/getall";
        public static string GetById = $"api/fuelcompanyproducts/getbyid?fuelcompanyproductsId=";
        /// <summary>
        /// GetGridLookup is filtered by fuel company. Its id is appended after "?fuelCompanyId=".
        /// </summary>
        public static string GetGridLookup = $"api/fuelcompanyproducts/getgridlookup?fuelCompanyId=";
        /// <summary>
        /// GetByName appends a company name after "?fuelcompanyName=". As with any name, characters
        /// outside the URL-safe set need escaping first.
        /// </summary>
        public static string GetByName = $"api/fuelcompanyproducts/getbyname?fuelcompanyName=";
        public static string GetAllDto = $"api/fuelcompanyproducts/getalldto";
    }

    public static class FuelCompanySalesPrices
    {
        public static string Add = $"api/fuelcompanysalesprices/add";
        public static string Edit = $"api/fuelcompanysalesprices/edit";
        /// <summary>
        /// Unlike the other Delete paths, this one ends at the action name with no query key.
        /// </summary>
        public static string Delete = $"api/fuelcompanysalesprices/delete";
        public static string Get = $"api/fuelcompanysalesprices/getall";
        public static string GetById = $"api/fuelcompanysalesprices/getbyid?fuelcompanysalespricesId=";
        public static string GetGridLookup = $"api/fuelcompanysalesprices/getgridlookup";
        public static string GetByFuelCompanySalesPriceDate = $"api/fuelcompanysalesprices/getByfuelcompanysalespricedate";
        public static string GetAllDto = $"api/fuelcompanysalesprices/getalldto";
    }

    public static class FuelCompanySaleTemplates
    {
        public static string Add = $"api/fuelcompanysaletemplates/add";
        public static string Edit = $"api/fuelcompanysaletemplates/edit";
        public static string Delete = $"api/fuelcompanysaletemplates/delete?fuelcompanysaletemplatessId=";
        /// <summary>
        /// GetAll here and Get below hold the identical "getall" path, so either field reaches the
        /// same action.
        /// </summary>
        public static string GetAll = $"api/fuelcompanysaletemplates/getall";
        public static string GetById = $"api/fuelcompanysaletemplates/getbyid?fuelcompanysaletemplatesId=";
        public static string GetGridLookup = $"api/fuelcompanysaletemplates/getgridlookup";
        public static string Get = $"api/fuelcompanysaletemplates/getall";
        public static string GetAllDto = $"api/fuelcompanysaletemplates/getalldto";
    }

    public static class FuelDiscountRates
    {
        public static string Add = $"api/fueldiscountrates/add";
        public static string Edit = $"api/fueldiscountrates/edit";
        public static string Delete = $"api/fueldiscountrates/delete?fueldiscoutrateId=";
        public static string Get = $"api/fueldiscountrates/getall";
        public static string GetById = $"api/fueldiscountrates/getbyid?fueldiscoutrateId=";
        public static string GetGridLookup = $"api/fueldiscountrates/getgridlookup";

    }

    /// <summary>
    /// IntegratorCompanySettings adds a route that lists only the e-invoice integrator settings.
    /// </summary>
    public static class IntegratorCompanySettings
    {
        public static string Add = $"api/integratorcompanysettings/add";
        public static string Edit = $"api/integratorcompanysettings/edit";
        public static string Delete = $"api/integratorcompanysettings/delete?integratorcompanysettingId=";
        public static string Get = $"api/integratorcompanysettings/getall";
        public static string GetById = $"api/integratorcompanysettings/getbyid?integratorcompanysettingId=";
        public static string GetGridLookup = $"api/integratorcompanysettings/getgridlookup";
        public static string GetAllEInvoiceIntegratorCompanySettings = $"api/integratorcompanysettings/getalleinvoiceintegratorcompanysettings";
    }

    /// <summary>
    /// Invoices has only two bare action paths.
    /// </summary>
    public static class Invoices
    {
        public static string GIBEarchiveLogin = $"api/invoices/gibearchivelogin";
        public static string GetAllInvoicesFromGIB = $"api/invoices/getallinvoicesfromgib";
    }

    /// <summary>
    /// This class and the next two are non-static with empty constructors, and each holds only Add
    /// and Edit.
    /// </summary>
    public class MarketPlaceInvoiceLogs
    {
        public MarketPlaceInvoiceLogs() { }
        public static string Add = $"api/marketplaceinvoicelogs/add";
        public static string Edit = $"api/marketplaceinvoicelogs/edit";
    }

    public class MarketPlaceInvoices
    {
        public MarketPlaceInvoices() { }
        public static string Add = $"api/marketplaceinvoices/add";
        public static string Edit = $"api/marketplaceinvoices/edit";
    }

    public class MarketPlaceOrderCargoPackets
    {
        public MarketPlaceOrderCargoPackets() { }
        public static string Add = $"api/marketplaceordercargopackets/add";
        public static string Edit = $"api/marketplaceordercargopackets/edit";
    }

    /// <summary>
    /// Of the MarketPlaceOrders routes, only DepoOrderApproved ends in a query key.
    /// </summary>
    public class MarketPlaceOrders
    {
        public MarketPlaceOrders() { }
        public static string GetOrders = $"api/marketplaceorders/getorders";
        public static string GetInvoiceOrders = $"api/marketplaceorders/getInvoiceorders";
        public static string GetInvoiceCancelOrders = $"api/marketplaceorders/getInvoicecancelorders";
        public static string AddExcelImportOrders = $"api/marketplaceorders/addexcelImportorders";
        public static string CancelImportOrders = $"api/marketplaceorders/cancelImportorders";
        public static string GetDepoOrders = $"api/marketplaceorders/getdepoorders";
        /// <summary>
        /// The order id is appended after the capitalised key "?MarketPlaceOrderId=".
        /// </summary>
        public static string DepoOrderApproved = $"api/marketplaceorders/depoorderapproved?MarketPlaceOrderId=";
    }

    public static class Models
    {
        public static string Add = $"api/models/add";
        public static string Edit = $"api/models/edit";
        public static string Delete = $"api/models/delete?modelsId=";
        public static string Get = $"api/models/getall";
        public static string GetById = $"api/models/getbyid?modelsId=";
        public static string GetGridLookup = $"api/counties/getgridlookup?brandId=";
    }

    /// <summary>
    /// OrderClosingReasons is a non-static class with an empty constructor but follows the standard
    /// six routes.
    /// </summary>
    public class OrderClosingReasons
    {
        public OrderClosingReasons() { }
        public static string Add = $"api/orderclosingreasons/add";
        public static string Edit = $"api/orderclosingreasons/edit";
        public static string Delete = $"api/orderclosingreasons/delete?orderclosingreasonId=";
        public static string Get = $"api/orderclosingreasons/getall";
        public static string GetById = $"api/orderclosingreasons/getbyid?orderclosingreasonId=";
        public static string GetGridLookup = $"api/orderclosingreasons/getgridlookup";
    }

    public static class Packingtypes
    {
        public static string Add = $"api/packingtypes/add";
        public static string Edit = $"api/packingtypes/edit";
        public static string Delete = $"api/packingtypes/delete?packingtypesId=";
        public static string Get = $"api/packingtypes/getall";
        public static string GetById = $"api/packingtypes/getbyid?packingtypesId=";
        public static string GetGridLookup = $"api/packingtypes/getgridlookup";
    }

    /// <summary>
    /// PermissionTypes has only Add and Edit.
    /// </summary>
    public static class PermissionTypes
    {
        public static string Add = $"api/permissiontypes/add";
        public static string Edit = $"api/permissiontypes/edit";
    }

    /// <summary>
    /// Persons has the CRUD routes but no GetGridLookup.
    /// </summary>
    public static class Persons
    {
        public static string Add = $"api/persons/add";
        public static string Edit = $"api/persons/edit";
        public static string Delete = $"api/persons/delete?personsId=";
        public static string Get = $"api/persons/getall";
        public static string GetById = $"api/persons/getbyid?personsId=";
    }

    /// <summary>
    /// ProductCurrentAccounts exposes a single lookup by id.
    /// </summary>
    public static class ProductCurrentAccounts
    {
        public static string GetById = $"api/productcurrentaccounts/getbyid?productCurrentAccountsId=";
    }

    public static class Products
    {
        public static string Add = $"api/products/add";
        public static string Edit = $"api/products/edit";
        public static string Delete = $"api/products/delete?productId=";
        public static string Get = $"api/products/getall";
        public static string GetById = $"api/products/getbyid?productId=";
        /// <summary>
        /// GetByCurrentAccountId appends an account id, as in
        /// "api/products/getbycurrentaccountid?currentAccountId=12".
        /// </summary>
        public static string GetByCurrentAccountId = $"api/products/getbycurrentaccountid?currentAccountId=";
    }



}
