using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.PTTAVM
{
    /// <summary>
    /// One order of the order search or order detail reply, with its lines. The C# names are
    /// the JSON keys.
    /// </summary>
    public class GetOrdersReponse
    {
        public string siparisNo { get; set; }
        public DateTime islemTarihi { get; set; }
        public string musteriId { get; set; }
        public string musteriAdi { get; set; }
        public string musteriSoyadi { get; set; }
        public string eposta { get; set; }
        public string tckn { get; set; }
        public string vergiNo { get; set; }
        public string vergiDaire { get; set; }
        public string firmaUnvani { get; set; }
        public string telefonNo { get; set; }
        public string faturaMusteriAdi { get; set; }
        public string faturaMusteriSoyadi { get; set; }
        public string faturaAdresi { get; set; }
        public string faturaIli { get; set; }
        public string faturaIlce { get; set; }
        public string siparisAdresi { get; set; }
        public string siparisIli { get; set; }
        public string siparisIlce { get; set; }
        public string kargoBarkod { get; set; }
        public List<SiparisUrun> siparisUrunler { get; set; }
    }

    /// <summary>
    /// One line of an order: product, quantity, amounts with VAT, discount and commission.
    /// </summary>
    public class SiparisUrun
    {
        public long lineItemId { get; set; }
        public string urun { get; set; }
        public string urunBarkod { get; set; }
        public decimal toplamIslemAdedi { get; set; }
        public double kdvOrani { get; set; }
        public double kdvDahilToplamTutar { get; set; }
        public decimal indirimToplam { get; set; }
        public double komisyon { get; set; }
        public string siparisDurumu { get; set; }
    }
}
