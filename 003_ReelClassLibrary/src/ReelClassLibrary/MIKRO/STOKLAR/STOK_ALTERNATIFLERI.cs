namespace ReelClassLibrary.MIKRO.STOKLAR
{
    /// <summary>
    /// Links a stock code to an alternative code through two string properties.
    /// </summary>
    public class STOK_ALTERNATIFLERI
    {
        public string sa_kod { get; set; }
        public string sa_alternatifkod { get; set; }
    }
}
