#region Using
using System.Collections.Generic;
#endregion
namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// Kargo hareketlerinde kullanılan barkod oluşturma servisi tüketilerek dışarı sunulan serviste kullanılmaktadır.
    /// /v1/api/barcode/get/
    /// </summary>
    public class CreateBarcodeRequest
    {
        /// <summary>
        /// All nested objects and the piece list are created here, so mapping code can set child
        /// fields without null checks.
        /// </summary>
        public CreateBarcodeRequest()
        {
            Token = new LoginModelResponse();
            OrderPieceLists = new List<OrderPieceListDto>();
            Recipient = new Recipient();
            Order = new OrderDto();
            CargoUser = new CargoUserDto();
            Supplier = new ShipperDto();
            
        }
        public LoginModelResponse Token { get; set; }

        public string ReferenceId { get; set; }

        public string BillOfLandingId { get; set; }

        /// <summary>
        /// Flags held as int values, as in the requests that are sent.
        /// </summary>
        public int IsCOD { get; set; }

        public int CodAmount { get; set; }

        public int PrintReferenceBarcodeOnError { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// txt içerik dosyası alanlarına içerik eklemek icin kullanılmaktadır.
        /// barkod üzerinden trendyol oto print almak icin kullanılmaktadır
        /// </summary>
        public string AdditionalContent1 { get; set; }

        public string AdditionalContent2 { get; set; }

        public string AdditionalContent3 { get; set; }

        public string AdditionalContent4 { get; set; }

        public List<OrderPieceListDto> OrderPieceLists { get; set; }

        public Recipient Recipient { get; set; }
        public ShipperDto Supplier { get; set; }
        public OrderDto Order { get; set; }

        public CargoUserDto CargoUser { get; set; }
    }
}
