/*
 * Wraps project queries from the data-access layer in success or error result objects, and turns
 * any exception into an error result carrying the exception's full text. The list query regroups
 * flat rows: "Tek" rows stay as they are, while each "Set" row with stock type "CIKIS" becomes a
 * header that collects the matching "GIRIS" set rows.
 */
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels;
using Reel.Entities.Enums;
using ZallaNix.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaNix.Business
{
    public class ProjectBLL
    {
        private ProjectDAL _projectDAL = new ProjectDAL();

        public IDataResult<List<ProjectViewModelHDF>> IxvaToGetAll(TeldaRia.Utilities.Oturum o, GetAllStatus statu)
        {
            try
            {
                var tmp = _projectDAL.IxvaToGetAll(o,statu);

                List<ProjectViewModelHDF> r = new List<ProjectViewModelHDF>();

                // Matching is case-insensitive, so "tek" or "TEK" also count as single rows.
                var Tek =tmp.Where(x=> string.Equals(x.KimlikTuru, "Tek", StringComparison.OrdinalIgnoreCase)).ToList();
                var SetHeader =  tmp.Where(x=> string.Equals(x.KimlikTuru, "Set", StringComparison.OrdinalIgnoreCase) && string.Equals(x.StokTipi, "CIKIS", StringComparison.OrdinalIgnoreCase)).ToList();

                foreach (var item in SetHeader)
                {
                    // Detail rows are matched by code prefix, so a header with code "A1" collects
                    // the "GIRIS" rows "A1", "A1-2" and also "A10", sorted by code.
                    var SetDetail = tmp.Where(x => !string.IsNullOrEmpty(x.Code) && string.Equals(x.KimlikTuru, "Set", StringComparison.OrdinalIgnoreCase) && x.Code.StartsWith(item.Code, StringComparison.OrdinalIgnoreCase) && string.Equals(x.StokTipi, "GIRIS", StringComparison.OrdinalIgnoreCase)).OrderBy(x=> x.Code).ToList();
                    item.SetDetails.AddRange(SetDetail);
                }

                r.AddRange(Tek);
                // Only "Tek" rows and set headers reach the top level, so "GIRIS" set rows appear
                // only inside a header, and rows of any other kind are dropped.
                r.AddRange(SetHeader);
                // The final order follows Id, not the grouping, so headers and single rows are
                // interleaved.
                r=r.OrderBy(x=> x.Id).ToList();

                return new SuccessDataResult<List<ProjectViewModelHDF>>(r);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<ProjectViewModelHDF>>(ex.ToString());
            }
        }

        public IDataResult<ProjectEditViewModelHDF> IxvaToGetById(TeldaRia.Utilities.Oturum o, int id)
        {
            try
            {
                var r = _projectDAL.IxvaToGetById(o, id);
                var sonuc = new SuccessDataResult<ProjectEditViewModelHDF>(r);
                return sonuc;
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<ProjectEditViewModelHDF>(ex.ToString());
            }
        }
    }
}
