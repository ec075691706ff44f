namespace BririLix.API.TMS.Kartlar
{
    /// <summary>
    /// One rule of the vehicle card: for a vehicle type and body type, whether the body fields stay
    /// closed (Acilmayacak) and the body's usual width, length, load and height.
    /// </summary>
    public class AracKasaTipiZorunlu
    {
        public string AracTipiAdi { get; set; }
        public bool Acilmayacak { get; set; }
        public string AracKasaTipiAdi { get; set; }
        public int En { get; set; }
        public int Boy { get; set; }
        public int Kg { get; set; }
        public int Yukseklik { get; set; }
    }
}
