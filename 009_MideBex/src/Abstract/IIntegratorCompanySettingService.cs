/*
 * Declares operations for IntegratorCompanySetting records: lookup by id, add, edit, delete, a
 * view model list, and a filtered query for e-invoice integrator settings.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.ViewModels.IntegratorCompanySettingViewModels;
using System.Collections.Generic;

namespace MideBex.Abstract
{
    public interface IIntegratorCompanySettingService
    {
        IDataResult<IntegratorCompanySetting> GetById(int integratorCompanySettingId);
        IDataResult<IntegratorCompanySetting> Add(IntegratorCompanySetting integratorCompanySetting);
        IDataResult<IntegratorCompanySetting> Edit(IntegratorCompanySetting integratorCompanySetting);
        IResult Delete(int integratorCompanySettingId);
        IDataResult<List<IntegratorCompanySettingViewModel>> GetAll();
        /// <summary>
        /// Takes an EInvoiceIntegratorCompanySettingRequest and returns
        /// EInvoiceIntegratorCompanySettingResponse items. Both types come from the
        /// EDocumentConnectors DTO namespace rather than being the entity itself.
        /// </summary>
        IDataResult<List<EInvoiceIntegratorCompanySettingResponse>> GetAllEInvoiceIntegratorCompanySettings(EInvoiceIntegratorCompanySettingRequest parameter);
    }
}
