/*
 * Wraps the department data-access object so every CRUD call comes back as a result object instead
 * of throwing. Each method forwards to the injected IDepartmentDal and wraps a returned entity or
 * list in SuccessDataResult. Any exception becomes an error result whose message is the
 * exception's full ToString text, stack trace included.
 */
using Reel.DataAccess.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;
using Reel.Entities.Concrete;
using Reel.Core.Utilities.Results;
using MideBex.Abstract;
using Reel.Entities.ViewModels.DepartmentViewModels;

namespace MideBex.Concrete
{
    public class DepartmentManager : IDepartmentService
    {
        //!Define Functions
        IDepartmentDal _departmentDal;

        //*Constructor
        public DepartmentManager(IDepartmentDal departmentDal)
        {
            _departmentDal = departmentDal;
        }

        //*Adds
        public IDataResult<Department> Add(Department department)
        {
            try
            {
                return new SuccessDataResult<Department>(_departmentDal.Add(department));
            }
            catch (Exception ex)
            {
                var result = new ErrorDataResult<Department>(ex.ToString());
                return result;
            }
        }

        //*Deletes
        public IResult Delete(int departmentId)
        {
            try
            {
                // Delete passes the data layer's own IResult through unchanged, so success or
                // failure here is whatever the DAL reports; only a thrown exception is converted
                // into an ErrorResult.
                return _departmentDal.Delete(departmentId);
            }
            catch (Exception ex)
            {
                var result = new ErrorResult(ex.ToString());
                return result;
            }
        }

        //*Updates
        public IDataResult<Department> Edit(Department department)
        {
            try
            {
                // Edit maps to the DAL's Update method, and whatever entity Update returns is
                // wrapped as a success.
                return new SuccessDataResult<Department>(_departmentDal.Update(department));
            }
            catch (Exception ex)
            {
                var result = new ErrorDataResult<Department>(ex.ToString());
                return result;
            }
        }

        //*Getters
        public IDataResult<Department> GetById(int departmentId)
        {
            try
            {
                return new SuccessDataResult<Department>(_departmentDal.GetById(departmentId));
            }
            catch (Exception ex)
            {
                var result = new ErrorDataResult<Department>(ex.ToString());
                return result;
            }
        }

        public IDataResult<List<DepartmentViewModel>> GetAll()
        {
            try
            {
                // ToList runs inside the try, so a deferred query that fails while it is being
                // enumerated is still caught and returned as an error result.
                return new SuccessDataResult<List<DepartmentViewModel>>(_departmentDal.GetAll().ToList());
            }
            catch (Exception ex)
            {
                var result = new ErrorDataResult<List<DepartmentViewModel>>(ex.ToString());
                return result;
            }
        }

    }
}
