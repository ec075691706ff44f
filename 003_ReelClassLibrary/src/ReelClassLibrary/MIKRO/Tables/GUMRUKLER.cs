namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// One customs office of GUMRUK_TANIMLARI, under the column names the queries give it
    /// (gumruk_gumrukkodu as Kod, gumruk_gumrukadi as Ad, gumruk_edikodu as EdiKodu).
    /// </summary>
    public class GUMRUKLER
    {
        public string Kod { get; set; }
        public string Ad { get; set; }
        public string EdiKodu { get; set; }
    }
}
