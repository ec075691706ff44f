/*
 * Builds a department lookup list. The GetAllStatus value goes unchanged to DepartmentDAL.GetAll,
 * and each row is copied into a DepartmentGridLookupViewModel that keeps only Id, Code and Name.
 * The list is sorted by Id, and any exception becomes an error result carrying ex.ToString().
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.DepartmentViewModels;
using ZallaNix.DataAccess;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Business
{
    public class DepartmentBLL
    {
        /// <summary>
        /// Created once per DepartmentBLL instance and shared by its calls.
        /// </summary>
        DepartmentDAL _departmentDAL;
        public DepartmentBLL()
        {
            _departmentDAL = new DepartmentDAL();
        }
        public IDataResult<List<DepartmentGridLookupViewModel>> GetAllGridLookupViewModel(Oturum o, GetAllStatus statu)
        {
            try
            {
                var cList = _departmentDAL.GetAll(o,statu);

                var gList = cList.Select(x =>
                {
                    DepartmentGridLookupViewModel d = new DepartmentGridLookupViewModel();
                    d.Id = x.Id;
                    d.Code = x.Code;
                    d.Name = x.Name;
                    return d;
                }).OrderBy(x => x.Id).ToList();

                return new SuccessDataResult<List<DepartmentGridLookupViewModel>>(gList);
            }
            catch (Exception ex)
            {

                return new ErrorDataResult<List<DepartmentGridLookupViewModel>>(ex.ToString());
            }
        }
    }
}
