/*
 * An account code with FirstRecord and LastRecord flags, and no logic.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class ONCEKISONRAKICARI
    {
        public string CariKod { get; set; }
        public bool FirstRecord { get; set; }
        public bool LastRecord { get; set; }
    }
}
