namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Country entry with a code and a name; both are strings that stay null until set.
    /// </summary>
    public class ULKELER
    {
        public string Kod { get; set; }
        public string Ad { get; set; }
    }
}
