/*
 * Incoming cargo row whose properties carry Turkish display labels through DisplayName and, all
 * but one, Editable(false), so annotation-aware grids show them read-only. Unlike the string-based
 * detail DTO, amounts and weights here are decimals and dates and times are ints, while names and
 * explanations stay strings.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.CargoManagements
{
    public class IncomingCargoDto
    {
        /// <summary>
        /// The arrival fields pair each int unit id with a name.
        /// </summary>
        [DisplayName("Varış Tr Merkez Adı")]
        [Editable(false)]
        public string arrivalTrCenterName { get; set; }

        [DisplayName("Varış Tr Merkez Unit Id")]
        [Editable(false)]
        public int arrivalTrCenterUnitId { get; set; }

        [DisplayName("Varış Unit Id")]
        [Editable(false)]
        public int arrivalUnitId { get; set; }

        [DisplayName("Varış Unit Adı")]
        [Editable(false)]
        public string arrivalUnitName { get; set; }

        /// <summary>
        /// cargoDesi and cargoDesiKg are decimals while cargoKg is an int, so a weight read into
        /// cargoKg keeps no fraction.
        /// </summary>
        [DisplayName("Kargo Desi")]
        [Editable(false)]
        public decimal cargoDesi { get; set; }

        [DisplayName("Kargo Desi Kg")]
        [Editable(false)]
        public decimal cargoDesiKg { get; set; }

        /// <summary>
        /// Unlike every other property, this one has no Editable(false), so editors honoring data
        /// annotations may let users change it.
        /// </summary>
        [DisplayName("Kargo Olay Açıklaması")]
        
        public string cargoEventExplanation { get; set; }
        /// <summary>
        /// Event and reason ids are strings while most other ids here are ints.
        /// </summary>
        [DisplayName("Kargo Olay Id")]
        [Editable(false)]
        public string cargoEventId { get; set; }

        [DisplayName("Kargo Kg")]
        [Editable(false)]
        public int cargoKg { get; set; }

        /// <summary>
        /// cargoKind and cargoType are both int codes, each paired with an explanation string.
        /// </summary>
        [DisplayName("Kargo Türü")]
        [Editable(false)]
        public int cargoKind { get; set; }

        [DisplayName("Kargo Tür Açıklaması")]
        [Editable(false)]
        public string cargoKindExplanation { get; set; }

        /// <summary>
        /// cargoNumber is an int, so it cannot hold numbers beyond Int32 range or keep leading
        /// zeros.
        /// </summary>
        [DisplayName("Kargo Numarası")]
        [Editable(false)]
        public int cargoNumber { get; set; }

        [DisplayName("Kargo Sebep Açıklaması")]
        [Editable(false)]
        public string cargoReasonExplanation { get; set; }

        [DisplayName("Kargo Sebep Id")]
        [Editable(false)]
        public string cargoReasonId { get; set; }

        [DisplayName("Kargo Tipi")]
        [Editable(false)]
        public int cargoType { get; set; }

        [DisplayName("Kargo Tip Açıklaması")]
        [Editable(false)]
        public string cargoTypeExplanation { get; set; }

        [DisplayName("Sözleşme Id")]
        [Editable(false)]
        public int contractId { get; set; }

        /// <summary>
        /// The del-prefixed fields, labelled as delivery data, hold ints for ids and the flag and
        /// strings for names.
        /// </summary>
        [DisplayName("Teslim Eden Personel Id")]
        [Editable(false)]
        public int delEmpId { get; set; }

        [DisplayName("Teslim Eden Personel Adı")]
        [Editable(false)]
        public string delEmpName { get; set; }

        [DisplayName("Teslim Birim Id")]
        [Editable(false)]
        public int delInfoDelUnitId { get; set; }

        [DisplayName("Teslim Flag")]
        [Editable(false)]
        public int delInfoDeliveryFlag { get; set; }

        [DisplayName("Birim Tür Açıklaması")]
        [Editable(false)]
        public string delUnitTypeExplanation { get; set; }

        /// <summary>
        /// deliveryDate and deliveryTime are ints, so date and time arrive as separate numbers
        /// rather than a DateTime; their encoding is not fixed by this type.
        /// </summary>
        [DisplayName("Teslim Tarihi")]
        [Editable(false)]
        public int deliveryDate { get; set; }

        [DisplayName("Teslim Saati")]
        [Editable(false)]
        public int deliveryTime { get; set; }

        [DisplayName("Teslim Tipi")]
        [Editable(false)]
        public int deliveryType { get; set; }

        [DisplayName("Teslim Unit Id")]
        [Editable(false)]
        public int deliveryUnitId { get; set; }

        [DisplayName("Teslim Unit Adı")]
        [Editable(false)]
        public string deliveryUnitName { get; set; }

        /// <summary>
        /// deliveryUnitType is an int code alongside the unit's id and name.
        /// </summary>
        [DisplayName("Teslim Unit Tipi")]
        [Editable(false)]
        public int deliveryUnitType { get; set; }

        /// <summary>
        /// Departure center and unit fields repeat the arrival layout: int ids with string names.
        /// </summary>
        [DisplayName("Çıkış Tr Merkez Adı")]
        [Editable(false)]
        public string departureTrCenterName { get; set; }

        [DisplayName("Çıkış Tr Merkez Unit Id")]
        [Editable(false)]
        public int departureTrCenterUnitId { get; set; }

        [DisplayName("Çıkış Unit Id")]
        [Editable(false)]
        public int departureUnitId { get; set; }

        [DisplayName("Çıkış Unit Adı")]
        [Editable(false)]
        public string departureUnitName { get; set; }

        /// <summary>
        /// docCargoId is an int here but a string in IncomingCargoDetailDto, so values need
        /// converting between the two.
        /// </summary>
        [DisplayName("Doküman Kargo Id")]
        [Editable(false)]
        public int docCargoId { get; set; }

        /// <summary>
        /// docId is a double, the only floating-point id, so ids above 2^53 lose exactness.
        /// </summary>
        [DisplayName("Doküman Id")]
        [Editable(false)]
        public double docId { get; set; }

        [DisplayName("Doküman Numarası")]
        [Editable(false)]
        public string docNumber { get; set; }

        [DisplayName("Doküman Tipi")]
        [Editable(false)]
        public int docType { get; set; }

        [DisplayName("Doküman Tip Açıklaması")]
        [Editable(false)]
        public string docTypeExplanation { get; set; }

        /// <summary>
        /// documentDate and documentTime are ints like the delivery pair, and documentDelFlag is an
        /// int rather than a bool.
        /// </summary>
        [DisplayName("Doküman Tarihi")]
        [Editable(false)]
        public int documentDate { get; set; }

        [DisplayName("Doküman Sil Flag")]
        [Editable(false)]
        public int documentDelFlag { get; set; }

        [DisplayName("Doküman Olay Açıklaması")]
        [Editable(false)]
        public string documentEventExplanation { get; set; }

        [DisplayName("Doküman Olay Id")]
        [Editable(false)]
        public string documentEventId { get; set; }

        [DisplayName("Doküman Sebep Açıklaması")]
        [Editable(false)]
        public string documentReasonExplanation { get; set; }

        [DisplayName("Doküman Sebep Id")]
        [Editable(false)]
        public string documentReasonId { get; set; }

        [DisplayName("Doküman Saati")]
        [Editable(false)]
        public int documentTime { get; set; }

        /// <summary>
        /// paymentType and pickupType are int codes; pickupType has a matching explanation string.
        /// </summary>
        [DisplayName("Ödeme Tipi")]
        [Editable(false)]
        public int paymentType { get; set; }

        [DisplayName("Pickup Tipi")]
        [Editable(false)]
        public int pickupType { get; set; }

        [DisplayName("Pickup Tip Açıklaması")]
        [Editable(false)]
        public string pickupTypeExplanation { get; set; }

        [DisplayName("Ürün")]
        [Editable(false)]
        public string product { get; set; }

        /// <summary>
        /// Receiver and sender each have an int customer id, a name and a free-text address; the
        /// receiver also has an info string.
        /// </summary>
        [DisplayName("Alıcı Adres")]
        [Editable(false)]
        public string receiverAddressTxt { get; set; }

        [DisplayName("Alıcı Müşteri Id")]
        [Editable(false)]
        public int receiverCustId { get; set; }

        [DisplayName("Alıcı Müşteri Adı")]
        [Editable(false)]
        public string receiverCustName { get; set; }

        [DisplayName("Alıcı Bilgisi")]
        [Editable(false)]
        public string receiverInfo { get; set; }

        [DisplayName("Gönderici Adres")]
        [Editable(false)]
        public string senderAddressTxt { get; set; }

        [DisplayName("Gönderici Müşteri Id")]
        [Editable(false)]
        public int senderCustId { get; set; }

        [DisplayName("Gönderici Müşteri Adı")]
        [Editable(false)]
        public string senderCustName { get; set; }

        /// <summary>
        /// All totals are decimals, so amounts keep exact decimal fractions such as 12.50 without
        /// binary rounding.
        /// </summary>
        [DisplayName("Toplam Tutar")]
        [Editable(false)]
        public decimal totalAmount { get; set; }

        [DisplayName("Toplam Kargo")]
        [Editable(false)]
        public decimal totalCargo { get; set; }

        [DisplayName("Toplam Desi")]
        [Editable(false)]
        public decimal totalDesi { get; set; }

        [DisplayName("Toplam Desi Kg")]
        [Editable(false)]
        public decimal totalDesiKg { get; set; }

        [DisplayName("Toplam Kg")]
        [Editable(false)]
        public decimal totalKg { get; set; }

        [DisplayName("Toplam Fiyat")]
        [Editable(false)]
        public decimal totalPrice { get; set; }

        /// <summary>
        /// totalVat is stored alongside totalPrice and totalAmount; no relation between them is
        /// enforced here.
        /// </summary>
        [DisplayName("Toplam KDV")]
        [Editable(false)]
        public decimal totalVat { get; set; }
    }
}
