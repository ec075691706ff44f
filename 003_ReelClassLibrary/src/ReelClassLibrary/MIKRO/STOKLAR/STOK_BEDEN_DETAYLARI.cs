namespace ReelClassLibrary.MIKRO.STOKLAR
{
    /// <summary>
    /// Holds one size entry as an integer pointer and its name.
    /// </summary>
    public class STOK_BEDEN_DETAYLARI
    {
        public int sto_beden_pointer { get; set; }
        public string sto_beden_adi { get; set; }
    }
}
