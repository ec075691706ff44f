/*
 * Input for adding a project tied to one stock: department, customer and supplier account codes,
 * order type, currency, stock codes and names, tax and ÖTV settings, and a list of stock units.
 * The constructor creates an empty StockUnits list, so units can be added without a null check.
 */
using Reel.Entities.Enums.Mikro;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels
{
    public class ProjectAddViewModelHDF
    {
        public ProjectAddViewModelHDF()
        {
            StockUnits = new List<StockUnitAddViewModelHDF>();
        }

        public string DepartmentCode { get; set; }

        public string MusteriCariKodERP { get; set; }

        public int SiparisTipi { get; set; }

        public string TedarikciCariKodERP { get; set; }

        public int Doviz { get; set; }

        public string TagName { get; set; }

        public int StockId { get; set; }

        public string StockCode { get; set; }

        public string Name { get; set; }

        public string SupplierStockName { get; set; }

        public string SupplierModelNo { get; set; }

        public string SupplierStockCode { get; set; }

        public string CustomerStockName { get; set; }

        public int VergiPointer { get; set; }

        /// <summary>
        /// The ÖTV type and list number are bytes here, whereas ProjectEditViewModelHDF uses int
        /// and ProjectViewModelHDF uses enums. Values need converting when they are copied between
        /// these models.
        /// </summary>
        public byte OtvUygulamaTipi { get; set; }

        public decimal OtvTutarOran { get; set; }

        public byte OtvListeNo { get; set; }

        public List<StockUnitAddViewModelHDF> StockUnits { get; set; }
    }
}
