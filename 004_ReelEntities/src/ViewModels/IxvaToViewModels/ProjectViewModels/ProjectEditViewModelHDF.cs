/*
 * Editable form state for an existing project and its stock. It holds project and ERP ids, codes
 * and names, department, order type, customer and supplier accounts, currency, linked supplier and
 * customer stock records, tax, ÖTV and GTIP fields, and the stock units. The constructor starts
 * StockUnits as an empty list, so units can be appended directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;

using Reel.Entities.Enums.Mikro;

namespace Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels
{
    public class ProjectEditViewModelHDF
    {
        public ProjectEditViewModelHDF()
        {
            StockUnits = new List<StockUnitEditViewModelHDF>();
        }

        public int Id { get; set; }

        public string ErpProjectId { get; set; }

        public string ProjectCode { get; set; }

        public string ProjectName { get; set; }

        public string KimlikBarkodu { get; set; }

        public string StockCode { get; set; }

        public string ErpStockId { get; set; }

        public string StockName { get; set; }

        public string Description { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public int SiparisTipi { get; set; }

        public string MusteriCariUnvan { get; set; }

        public string MusteriCariKodu { get; set; }

        public string TedarikciCariKod { get; set; }

        public int DovizNo { get; set; }

        /// <summary>
        /// Plain boolean flag; nothing in this class works it out from order data, so the code that
        /// builds the model must set it.
        /// </summary>
        public bool OrderExist { get; set; }

        /// <summary>
        /// SupplierStockGuid and CustomerStockGuid are nullable, so an edit can carry no linked
        /// supplier or customer stock record. By contrast, sto_Guid in the customs models is
        /// non-null.
        /// </summary>
        public Guid? SupplierStockGuid { get; set; }

        public string SupplierModelNo { get; set; }

        public string SupplierStockName { get; set; }

        public Guid? CustomerStockGuid { get; set; }

        public string CustomerStockCode { get; set; }

        public string CustomerStockName { get; set; }

        public int VergiPointer { get; set; }

        public int OtvUygulama { get; set; }

        public decimal OtvTutarOran { get; set; }

        public int OtvListeNo { get; set; }

        public string GTIPKodu { get; set; }

        public List<StockUnitEditViewModelHDF> StockUnits { get; set; }
    }
}
