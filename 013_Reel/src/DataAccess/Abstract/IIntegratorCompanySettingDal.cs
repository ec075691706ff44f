/*
 * Declares data access for integrator company settings. It adds an id fetch, a parameterless call
 * that returns a ConnectorAuth for e-invoice use, and a request-driven list of e-invoice setting
 * responses to the generic repository.
 */
using Reel.Entities.Concrete;
using Reel.Entities.DataAccess;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.ViewModels.IntegratorCompanySettingViewModels;
using System.Collections.Generic;

namespace Reel.DataAccess.Abstract
{
    public interface IIntegratorCompanySettingDal : IEntityRepository<IntegratorCompanySetting, IntegratorCompanySettingViewModel>
    {
        IntegratorCompanySetting GetById(int id);
        ConnectorAuth GetEinvoiceUserIntegratorCompany();
        List<EInvoiceIntegratorCompanySettingResponse> GetAllEInvoiceIntegratorCompanySettings(EInvoiceIntegratorCompanySettingRequest parameter);
    }
}
