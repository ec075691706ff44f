/*
 * Supplies department grid lookup data using the same gate as the category model. The public
 * method checks o.session.localdencalis via getbool. When it is true, the method calls a private
 * local method that asks a DepartmentBLL for the lookup list. Otherwise it throws an Exception
 * with the APINOTFOUND message.
 */
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using ZallaNix.Business;
using FileHelpers;
using Newtonsoft.Json;
using FileHelpers.Options;
using Reel.Core;
using static Reel.Core.Utilities.Extensions;
using Reel.Entities;
using ZallaNix.Valtavo.Raporlar;
using static ZallaNix.Valtavo.Raporlar.mdl453;
using MideBex.Abstract;
using Reel.Entities.ViewModels.DepartmentViewModels;
using Reel.Entities.Enums;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl434 : OrtakTanimlar.BaseModel
    {
        private DepartmentBLL _departmentBLL;
        public mdl434(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session)
            : base(o, session)
        {
            _departmentBLL = new DepartmentBLL();
        }

        public IDataResult<List<DepartmentGridLookupViewModel>> GetAllGridLookupViewModel()
        {
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                return GetAllGridLookupViewModelLokal();
            }
            else
            {
                throw new Exception(Reel.Core.Constants.Messages.InformationMessage.APINOTFOUND);
            }
        }
        private IDataResult<List<DepartmentGridLookupViewModel>> GetAllGridLookupViewModelLokal()
        {
            // GetAllStatus.Active is always passed as the status argument, so no other status can
            // be requested through this model.
            return _departmentBLL.GetAllGridLookupViewModel(o, GetAllStatus.Active);
        }
    }
}
