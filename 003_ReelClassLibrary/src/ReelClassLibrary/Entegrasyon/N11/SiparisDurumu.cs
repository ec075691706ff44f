/*
 * Pairs a display label (name) with a status code (value), and builds the fixed list of eight
 * label and code pairs for order statuses.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Entegrasyon.N11
{
    public class SiparisDurumu
    {
        public string name { get; set; }
        public string value { get; set; }
        /// <summary>
        /// Reads no instance state, so any SiparisDurumu, even an empty one, can call it; each call
        /// builds a new list, so a caller may change the result without affecting later calls.
        /// </summary>
        public List<SiparisDurumu> SiparisDurumlariniGetir()
        {

            var les = new List<SiparisDurumu>();
            SiparisDurumu devamedenler = new SiparisDurumu();
            devamedenler.name = "Yeni siparişler";
            devamedenler.value = "New";
            var approvetenEndnler = new SiparisDurumu();
            approvetenEndnler.name = "Onaylanmış Siparişler";
            approvetenEndnler.value = "Approved";
            var iptaledilenler = new SiparisDurumu();
            iptaledilenler.name = "İptal Edilmiş Siparişler";
            iptaledilenler.value = "Rejected";
            var kargolan = new SiparisDurumu();
            kargolan.name = "Kargolanmış Siparişler";
            kargolan.value = "Shipped";
            var teslimedilen = new SiparisDurumu();
            teslimedilen.name = "Teslim Edilen Siparişler";
            teslimedilen.value = "Delivered";
            var tamamlanan = new SiparisDurumu();
            tamamlanan.name = "Tamamlanmış Siparişler";
            tamamlanan.value = "Completed";
            var iadeler = new SiparisDurumu();
            iadeler.name = "İptal / İade / Değişim Durumundaki Siparişler"; ;
            iadeler.value = "Claimed";
            var gecikenler = new SiparisDurumu();
            gecikenler.name = "Kargolanması Geciken Siparişler";
            gecikenler.value = "LATE_SHIPMENT";
            // The order of the Add calls sets the list order, from New first to LATE_SHIPMENT
            // last; codes are returned exactly as written, including their differing case styles.
            les.Add(devamedenler);
            les.Add(approvetenEndnler);
            les.Add(iptaledilenler);
            les.Add(kargolan);
            les.Add(teslimedilen);
            les.Add(tamamlanan);
            les.Add(iadeler);
            les.Add(gecikenler);
            return les;
        }
    }

}
