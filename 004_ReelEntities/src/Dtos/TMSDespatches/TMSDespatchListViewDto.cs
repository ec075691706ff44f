/*
 * Flat read model for a despatch list view. Each instance combines the despatch header columns
 * with the columns of one order line. The header covers the supplier, vehicle, driver, trailer,
 * document, print, check and lock state, stage dates, audit and freight invoice. The order-line
 * part covers the customer, pickup and delivery points, waybill, freight and document fields.
 * Several display strings are getters that join two stored parts on every read, so they always
 * match their parts. The nullable members can be null, while the non-nullable ones fall back to
 * their type defaults.
 */
using System;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchListViewDto
    {

        #region TMSDespatch

        //Sefer Bilgileri
        public int TMSDespatchId { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int SupplierCurrentAccountId { get; set; }
        public string SupplierCurrentAccountTitle { get; set; }
        public string SupplierCurrentAccountTitle2 { get; set; }
        /// <summary>
        /// Joins the two title parts with one space. C# concatenation treats null as empty, so "A"
        /// with a null Title2 gives "A " with a trailing space. The same rule applies to FullName,
        /// CustomerFullTitle and ReceivingCurrentAccountFullTitle.
        /// </summary>
        public string SupplierCurrentAccountFullTitle => SupplierCurrentAccountTitle + " " + SupplierCurrentAccountTitle2;


        //Araç Bilgileri
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }
        public string VehicleMasterGroupName { get; set; }
        public string SpecialGroupName { get; set; }
        public string VehicleWorkingTypeName { get; set; }
        public string PlateNumber { get; set; }
        public string DesiredVehicleTypeName { get; set; }
        public string RequestedVehicleTypeName { get; set; }

        public string GivenVehicleTypeName { get; set; }
        public string VehicleCurrentAccountTitle { get; set; }



        //Sürücü Bilgileri
        public string CitizenNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName => FirstName + " " + LastName;
        public string PhoneNumber { get; set; }
        public string ReferenceTitle { get; set; }
        public string ReferenceNumber { get; set; }
        public string ReferenceCompanyName { get; set; }


        //Römork Bilgileri
        public string TrailerPlateNumber { get; set; }



        //Belge Bilgileri
        public DateTime DespatchDate { get; set; }
        public string DocumentNo { get; set; }
        public TMSOrderStatus DespatchStatu { get; set; }
        public int DespatchStartingKM { get; set; }
        public int DespatchFinishKM { get; set; }
        public int FreeTimeKM { get; set; }
        public int InterruptingKM { get; set; }
        public int FreeTimeInterruptingKM { get; set; }
        /// <summary>
        /// Print, document-check and lock state share one pattern: a bool flag, then a nullable
        /// date and a user name. Print and check also have Last- variants; lock does not.
        /// </summary>
        public bool IsPrint { get; set; }
        public DateTime? PrintedDate { get; set; }
        public string PrintedBy { get; set; }
        public DateTime? LastPrintedDate { get; set; }
        public string LastPrintedBy { get; set; }
        public bool IsDocumentCheck { get; set; }
        public DateTime? DocumentCheckedDate { get; set; }
        public string DocumentCheckedBy { get; set; }
        public DateTime? LastDocumentCheckedDate { get; set; }
        public string LastDocumentCheckedBy { get; set; }
        public bool IsLocked { get; set; }
        public DateTime? LockedDate { get; set; }
        public string LockedBy { get; set; }




        //Durum Tarihleri
        public DateTime? TMSDespatchProcessedDate { get; set; }
        public DateTime? TMSDespatchIntransitDate { get; set; }
        public DateTime? TMSDespatchArrivedDate { get; set; }
        public DateTime? TMSDespatchCompletedDate { get; set; }



        //CreatedDate - LastModifiedDate
        public DateTime TMSDespatchCreatedDate { get; set; }
        public DateTime TMSOrdersCreatedDate { get; set; }
        public string TMSDespatchCreatedBy { get; set; }
        public DateTime? TMSDespatchLastModifiedDate { get; set; }
        public string TMSDespatchLastModifiedBy { get; set; }


        //Nakliye Fatura Bilgisi
        public DateTime? TMSDespatchInvoiceDocumentDate { get; set; }
        public string TMSDespatchInvoiceDocumentNo { get; set; }
        public decimal? TMSDespatchInvoiceTotalPrice { get; set; }

        //Belgeleme Statu
        public TMSDespatchDocumentStatus TMSDespatchDocumentStatu { get; set; }

        #endregion

        #region TMSDespatchOrderLine

        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
        public string ServiceName { get; set; }
        public string SubServiceName { get; set; }
        public string ProjectName { get; set; }
        //Müşteri Bilgileri
        public string CustomerTitle { get; set; }
        public string CustomerTitle2 { get; set; }
        public string CustomerFullTitle => CustomerTitle + " " + CustomerTitle2;

        /// <summary>
        /// Yötele - Adres Kodu
        /// </summary>
        public string PickupAddressCode { get; set; }
        public string PickupCityName { get; set; }
        public string PickupCountyName { get; set; }
        /// <summary>
        /// Joins city and county with a bare comma and no space: "X" and "Y" give "X,Y", and two
        /// nulls give ",". DeliveryCityCountyName follows the same rule.
        /// </summary>
        public string PickupCityCountyName => PickupCityName + "," + PickupCountyName;



        public string ReceivingCurrentAccountTitle { get; set; }
        public string ReceivingCurrentAccountTitle2 { get; set; }
        public string ReceivingCurrentAccountFullTitle => ReceivingCurrentAccountTitle + " " + ReceivingCurrentAccountTitle2;



        public string DeliveryCurrentAccountName { get; set; }
        public string DeliveryAddressCode { get; set; }
        public string DeliveryCityName { get; set; }
        public string DeliveryCountyName { get; set; }
        public string DeliveryCityCountyName => DeliveryCityName + "," + DeliveryCountyName;

        public string CustomerOrderNumber { get; set; }
        public string CustomerDocumentNumber { get; set; }
        public string ReceivingOrderNumber { get; set; }

        public string TMSDespatchWaybillNumber { get; set; }

        public decimal? TMSDespatchWaybillTotalWeight { get; set; }

        public string DeliveryType { get; set; }
        public int DropbyNumber { get; set; }




        //Fatura Bilgileri
        public decimal? FreightAmount { get; set; }
        public string OrderDocumentNo { get; set; }


        //Kasa Tip
        public string KasaTipi { get; set; }



        //Seferden Ordere atarken kullanılacak alan
        public bool CreateEmptyDespatch { get; set; }



        /// <summary>
        /// Raw vehicle, trailer and driver ids, kept beside the plate numbers and names above. As
        /// plain ints they default to 0.
        /// </summary>
        public int VehicleId { get; set; }
        public int TrailerId { get; set; }
        public int DriverId { get; set; }


        //Evrak Bilgisi
        public int? TMSDespatchDocumentId { get; set; }

        public bool WithoutPapers { get; set; }



        #endregion

        /// <summary>
        /// These members sit outside both regions: the loading-document print date and user, an int
        /// TrailerPlateChangeOfNumber, an estimated arrival time and the order line description.
        /// </summary>
        public DateTime? TMSLoadingDocumentPrintedDate { get; set; }
        public string TMSLoadingDocumentPrintedBy { get; set; }
        public int TrailerPlateChangeOfNumber { get; set; }

        public DateTime? EstimatedArrivalTime { get; set; }
        public string TMSOrderLineDescription { get; set; }
    }
}
