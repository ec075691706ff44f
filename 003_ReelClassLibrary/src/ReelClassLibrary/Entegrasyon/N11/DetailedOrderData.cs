/*
 * Order summary whose scalar fields carry Turkish display labels, plus the order's lines as an
 * OrderItemData array; createDate stays as text and is never parsed here, and totalAmount is
 * nullable so a missing amount stays null.
 */
using System.ComponentModel;
using DataAnnotations = System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Entegrasyon.N11
{
    public class DetailedOrderData
    {
        [DisplayName("Sipariş N11 ID")]
        public long id { get; set; }
        [DisplayName("Fatura Tipi")]
        public string invoiceType { get; set; }

        [DisplayName("Sipariş Durum Bilgisi")]
        public string status { get; set; }

        [DisplayName("Sipariş Numarası")]
        public string orderNumber { get; set; }

        [DisplayName("Sipariş Tutarı")]
        public decimal? totalAmount { get; set; }

        [DisplayName("Ödeme Tipi")]
        public string paymentType { get; set; }

        [DisplayName("TC No")]
        public string citizenshipId { get; set; }

        /// <summary>
        /// The line array gets Display(Order = -1) metadata instead of a label; its effect depends
        /// on whatever binds this type.
        /// </summary>
        [DataAnnotations.Display(Order = -1)]
        public OrderItemData[] orderItemList { get; set; }
        [DisplayName("Sipariş Oluşturma Tarihi")]
        public string createDate { get; set; }
    }
}
