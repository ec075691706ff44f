/*
 * Describes one row of a despatch income/expense listing. Each property has a display name, and
 * dates and amounts carry format strings, so a component that reads these DataAnnotations
 * attributes can build columns from the class alone. The row combines the despatch number and
 * date, the linked sales and purchase invoices and orders, account, service and vehicle details,
 * and audit fields. The class holds no logic: every value is set by whoever fills it, and the
 * income and expense amounts are not derived from one another here.
 */
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatchIncomeExpenses
{
    public class TMSDespatchListIncomeExpensesDto
    {
        /// <summary>
        /// IsSelected is the only property without Editable(false), so it is the one column a
        /// consumer honouring that attribute leaves editable.
        /// </summary>
        [DisplayName("Seç")]
        public bool IsSelected { get; set; }

        [DisplayName("Gelir/Gider")]
        [Editable(false)]
        public string Tipi { get; set; }

        /// <summary>
        /// This id column and TMSDespatchIncomeExpenseId carry Display(Order = -1), a negative
        /// DisplayAttribute.Order that sets them apart from the named columns, none of which give
        /// an Order.
        /// </summary>
        [DisplayName("Sefer Id")]
        [Editable(false)]
        [Display(Order = -1)]
        public int TMSDespatchesId { get; set; }

        [DisplayName("TMSDespatchIncomeExpenseId")]
        [Editable(false)]
        [Display(Order = -1)]
        public int TMSDespatchIncomeExpenseId { get; set; }

        [DisplayName("Sefer No")]
        [Editable(false)]
        public string TMSDespatchesDocumentNo { get; set; }

        /// <summary>
        /// Non-nullable DateTime columns hold DateTime.MinValue when left unset, and the dd.MM.yyyy
        /// format would then render year 0001 rather than an empty cell.
        /// </summary>
        [DisplayName("Sefer Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime TMSDespatchesDespatchDate { get; set; }

        [DisplayName("Faturayı Sefere Bağlayan")]
        [Editable(false)]
        public string SalesInvoceTmsDespatches { get; set; }

        /// <summary>
        /// HH is the 24-hour clock, so an afternoon time shows as 14:05, not 2:05.
        /// </summary>
        [DisplayName("Faturayı Sefere Bağlama Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [Editable(false)]         
        public DateTime SalesInvoceTmsDespatchesCreateDate { get; set; }

        [DisplayName("Fatura Erp Kayit Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [Editable(false)]
        public DateTime ErpSalesInvoceCreateDate { get; set; }

        [DisplayName("Fatura Erp Kayit Eden")]
        [Editable(false)]
        public string ErpSalesInvoceCreateBy { get; set; }

        [DisplayName("Tedarikci Unvanı")]
        [Editable(false)]
        public string SupplierName { get; set; }
        
        [DisplayName("Firma Unvanı")]
        [Editable(false)]
        public string CurrentAccountsName { get; set; }

        [DisplayName("Hizmet / Masraf ")]
        [Editable(false)]
        public string ServiceExpense { get; set; }

        [DisplayName("Hizmet / Masraf İsmi ")]
        [Editable(false)]
        public string ServiceExpenseName { get; set; }

        [DisplayName("PLAKA ")]
        [Editable(false)]
        public string PlateNumber { get; set; }

        [DisplayName("Alt Hizmet Tipi")]
        [Editable(false)]
        public string SubServiceName { get; set; }

        [DisplayName("Proje Adı")]
        [Editable(false)]
        public string ProjectName { get; set; }

        [DisplayName("Verilen Araç Tipi")]
        [Editable(false)]
        public string GivenVehicleTypeName { get; set; }

        /// <summary>
        /// N2 renders two decimals with group separators, so 1234.5 shows as 1,234.50 under an
        /// English or invariant culture.
        /// </summary>
        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal Quantity { get; set; }
        [DisplayName("Birim")]
        [Editable(false)]
        public string UnitName { get; set; }

        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }

        [DisplayName("Araç Çalışma Ana Grubu")]
        [Editable(false)]
        public string VehicleMasterGroupName { get; set; }

        [DisplayName("Araç Çalışma Alt Grubu")]
        [Editable(false)]
        public string SpecialGroupName { get; set; }

        /// <summary>
        /// This string column has the same display name as the VehicleWorkingTypeId enum column, so
        /// headers alone do not tell the two apart.
        /// </summary>
        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public string VehicleWorkingTypeName { get; set; }

        [DisplayName("İstenilen Arac Tipi")]
        [Editable(false)]
        public string DesiredVehicleTypeName { get; set; }

        /// <summary>
        /// TotalTonnage is the only nullable decimal here, so a row can show no tonnage instead of
        /// 0.00.
        /// </summary>
        [DisplayName("Toplam Tonaj")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal? TotalTonnage { get; set; }

        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]         
        public string CustomerOrderNumber { get; set; }

        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        public string CustomerDocumentNumber { get; set; }

        /// <summary>
        /// Service and cost amounts are split into separate income and expense columns, and no
        /// total is computed in this class, so any sum has to be formed by the consumer.
        /// </summary>
        [DisplayName("Hizmet Gelir ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal  ServiceIncome { get; set; }

        [DisplayName("Masraf Gelir ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal CostIncome { get; set; }

        [DisplayName("Fatura Satış Tarihi ")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime InvoiceSaleDate { get; set; }

        [DisplayName("Satış Fatura Gelir ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal SalesInvoceIncome { get; set; }

        [DisplayName("Satış Fatura No ")]
        [Editable(false)]
        public string SalesInvoceNo { get; set; }

        [DisplayName("Satış Siparis Tarih ")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime SalesOrderDate { get; set; }

        [DisplayName("Satış Siparis  Geliri  ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal SalesOrderIncome { get; set; }

        [DisplayName("Hizmet Gider ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal ServiceExpenses { get; set; }

        [DisplayName("Masraf Gider ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal CostExpenses { get; set; }

        [DisplayName("Alış Fatura Tarihi ")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime PurchaseInvoiceDate { get; set; }

        [DisplayName("Alış Fatura Gelir ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal PurchaseInvoiceIncome { get; set; }

        [DisplayName("Alış Fatura No ")]
        [Editable(false)]
        public string PurchaseInvoicNo { get; set; }

        [DisplayName("Alis Siparis Tarih ")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Editable(false)]
        public DateTime PurchaseOrderDate { get; set; }

        [DisplayName(" Alış Sipariş Gelir ")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal PurchaseOrderRevenue { get; set; }

        [DisplayName("Masraf Girişi Yapan Kullanıcı")]
        [Editable(false)]
        public string CreatedByName { get; set; }

        [DisplayName("Masraf Girişi Yapan Kullanıcı Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [Editable(false)]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Masraf Giriş Günceleyen Kullanıcı")]
        [Editable(false)]
        public string LastModifiedByName { get; set; }

        /// <summary>
        /// LastModifiedDate is the only nullable date in the row, so a record that was never
        /// modified can leave it null.
        /// </summary>
        [DisplayName("Masraf Girişi Güncelleyen Kullanıcı Zamanı")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        [Editable(false)]
        public DateTime? LastModifiedDate { get; set; }
        
        [DisplayName("Açıklama")]
        [Editable(false)]
        public string Description { get; set; }

        /// <summary>
        /// P2 multiplies by 100 when formatting, so a VatRate of 0.18 shows as about 18.00 %, while
        /// a rate stored as 18 would show as about 1,800.00 %.
        /// </summary>
        [DisplayName("KDV Oranı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "P2")]
        public decimal VatRate { get; set; }
    }
}
