using DevExpress.XtraEditors;

namespace BririLix.API.SatisYonetimi.Evraklar
{
    /// <summary>
    /// Collection window of the quick sale (1058): opened empty, or after a sale with the customer,
    /// its address and the sale's grand total.
    /// </summary>
    public class frm1058Tahsilat : XtraForm
    {
        public string CariKod { get; }
        public string CariUnvan { get; }
        public string Il { get; }
        public string Ilce { get; }
        public string Adres { get; }
        public string AdresDetay { get; }
        public decimal Tutar { get; }

        public frm1058Tahsilat()
        {
            Text = "Tahsilat";
        }

        public frm1058Tahsilat(string cariKod, string cariUnvan, string il, string ilce, string adres, string adresDetay, decimal tutar) : this()
        {
            CariKod = cariKod;
            CariUnvan = cariUnvan;
            Il = il;
            Ilce = ilce;
            Adres = adres;
            AdresDetay = adresDetay;
            Tutar = tutar;
        }
    }
}
