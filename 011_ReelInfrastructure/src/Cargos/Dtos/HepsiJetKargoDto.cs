/*
 * Defines the data shapes for three responses, each pairing a status string with a data member: a
 * login result holding one user record with token, company and tenant, a barcode result holding a
 * list of label records, and a tracking result holding a list of delivery records with their
 * transaction history. The Company type is shared by the login user record and the tracking
 * record, so a change to it affects both. Every member is a plain auto-property with no logic.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.Cargos.Dtos
{
  /// <summary>
  /// Serves only as a container, and none of the nested types refers to the outer class, so they
  /// are used as HepsiJetKargoDto.Company, HepsiJetKargoDto.Datum and so on.
  /// </summary>
  public class HepsiJetKargoDto
  {
    public class Company
    {
      public string name { get; set; }
      public string abbreviationCode { get; set; }
      public string corporateName { get; set; }
      /// <summary>
      /// Stays null unless assigned, and the bool flags of a new CompanyExtension default to false.
      /// </summary>
      public CompanyExtension companyExtension { get; set; }
    }

    public class CompanyExtension
    {
      public bool portalCompany { get; set; }
      public bool printBarcodeAccept { get; set; }
      public bool printBarcode { get; set; }
      public bool recallFlag { get; set; }
      public bool siblingSupport { get; set; }
      public bool siblingsCreate { get; set; }
    }

    /// <summary>
    /// Payload of LoginResponse. The token, company, tenant and both lists stay null until
    /// assigned, while id defaults to 0.
    /// </summary>
    public class Data
    {
      public int id { get; set; }
      public string username { get; set; }
      public string firstname { get; set; }
      public string lastname { get; set; }
      public string language { get; set; }
      public string token { get; set; }
      public string department { get; set; }
      public Company company { get; set; }
      public Tenant tenant { get; set; }
      public List<string> userGroupCode { get; set; }
      public List<string> authorities { get; set; }
    }

    /// <summary>
    /// One entry of CreateBarcodeResponse.data. Its dates and desiSize are strings here, unlike the
    /// DateTime and double used in DeliveryTrackingData, so the two types cannot be swapped without
    /// conversion.
    /// </summary>
    public class Datum
    {
      public string sender { get; set; }
      public string receiverCity { get; set; }
      public string receiverTown { get; set; }
      public string receiverDistrict { get; set; }
      public string receiverXDock { get; set; }
      public string transferXdockName { get; set; }
      public string productName { get; set; }
      public string deliveryDateOriginal { get; set; }
      public string deliveryDatePromised { get; set; }
      public string distributionZoneName { get; set; }
      public string receiver { get; set; }
      public string receiverAddress { get; set; }
      /// <summary>
      /// parcelNo and totalParcels are ints, so an unset value reads as 0 rather than as missing.
      /// </summary>
      public int parcelNo { get; set; }
      public int totalParcels { get; set; }
      public string trackingUrl { get; set; }
      public string barcodeNo { get; set; }
      public string senderXDock { get; set; }
      public string barcodePrintDate { get; set; }
      public string desiSize { get; set; }
      public string zplBarcode { get; set; }
      public bool deliveryPom { get; set; }
      public string customerOrderId { get; set; }
      public string transferXDockNo { get; set; }
    }

    /// <summary>
    /// data is null until assigned, so check it before iterating.
    /// </summary>
    public class CreateBarcodeResponse
    {
      public string status { get; set; }
      public List<Datum> data { get; set; }
    }

    /// <summary>
    /// Has the same envelope shape as CreateBarcodeResponse, but with a single Data object instead
    /// of a list.
    /// </summary>
    public class LoginResponse
    {
      public string status { get; set; }
      public Data data { get; set; }
    }

    public class Tenant
    {
      public int id { get; set; }
      public string name { get; set; }
    }

    public class Delivery
    {
      public string customerDeliveryNo { get; set; }
    }

    /// <summary>
    /// Wraps a list of Delivery items, each holding only a customerDeliveryNo.
    /// </summary>
    public class Deliverys
    {
      public List<Delivery> deliveries { get; set; }
    }
    public class DeliveryTrackingCompany
    {
      public int id { get; set; }
      public string name { get; set; }
      public string companyType { get; set; }
      public string abbreviationCode { get; set; }
      public string corporateName { get; set; }
      public bool isCompanyAndResponsiblePersonCredentialsSame { get; set; }
    }
    /// <summary>
    /// One entry of DeliveryTracking.data. It repeats the deliveryStatus, operationStatus and
    /// transactionType fields that each Transaction in transactions also carries.
    /// </summary>
    public class DeliveryTrackingData
    {
      public string arrivalBranch { get; set; }
      public string customerDeliveryNo { get; set; }
      public string barcode { get; set; }
      public string deliveryType { get; set; }
      public string currentLocation { get; set; }
      public string lastTransaction { get; set; }
      public string receiver { get; set; }
      public string receiverAddressLine { get; set; }
      public string receiverCity { get; set; }
      public string receiverTown { get; set; }
      public string sender { get; set; }
      public string recipientName { get; set; }
      public string deliveryDateCurrent { get; set; }
      public int deliverySlotCurrent { get; set; }
      public string deliveredPerson { get; set; }
      /// <summary>
      /// deliveredDate and deliveryDatePromised are DateTime values, so they cannot be null and
      /// hold DateTime.MinValue when unset. deliveryDateOriginal and deliveryDateCurrent stay
      /// strings.
      /// </summary>
      public DateTime deliveredDate { get; set; }
      public string trackingUrl { get; set; }
      public string deliveryStatus { get; set; }
      public string operationStatus { get; set; }
      public string transactionType { get; set; }
      /// <summary>
      /// Uses the same Company type as Data.company, including its CompanyExtension flags.
      /// </summary>
      public Company company { get; set; }
      public List<Transaction> transactions { get; set; }
      public List<UsedCustomerExperienceFeature> usedCustomerExperienceFeatures { get; set; }
      public DistributionType distributionType { get; set; }
      public double desi { get; set; }
      public string productName { get; set; }
      public DateTime deliveryDatePromised { get; set; }
      public bool addressChanged { get; set; }
      public bool canAddressChange { get; set; }
      public LiveTrackingInfoDTO liveTrackingInfoDTO { get; set; }
      public bool canRecall { get; set; }
      public bool liveTracking { get; set; }
      public bool recall { get; set; }
      public bool canSendDeliveryNote { get; set; }
      public string deliveryDateOriginal { get; set; }
      public bool doorDrop { get; set; }
      public bool canDoorDrop { get; set; }
      public bool vendorDelivery { get; set; }
    }
    public class DistributionType
    {
      public int id { get; set; }
      public string type { get; set; }
      public string description { get; set; }

    }
    public class LiveTrackingInfoDTO
    {
      public bool temporaryPause { get; set; }
    }
    /// <summary>
    /// Has the same status-and-list shape as CreateBarcodeResponse, but holds DeliveryTrackingData
    /// entries.
    /// </summary>
    public class DeliveryTracking
    {
      public string status { get; set; }
      public List<DeliveryTrackingData> data { get; set; }
    }
    public class Transaction
    {
      public string deliveryStatus { get; set; }
      public string operationStatus { get; set; }
      public string transactionType { get; set; }
      /// <summary>
      /// A DateTime, so transactions can be ordered by time without parsing.
      /// </summary>
      public DateTime transactionDateTime { get; set; }
      public string location { get; set; }
      public string transaction { get; set; }
      public string deliveredPerson { get; set; }
    }
    /// <summary>
    /// Of these members, alternativeReceiver is the only string, so it alone can be null.
    /// </summary>
    public class UsedCustomerExperienceFeature
    {
      public bool recalled { get; set; }
      public bool deliveryPostpone { get; set; }
      public bool addressChange { get; set; }
      public string alternativeReceiver { get; set; }
      public bool liveTracking { get; set; }
    }
  }
}
