/*
 * The three numeric tax fields of VERGI, without VergiIsim.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class VERGIDETAY
    {
        public int vergipointer { get; set; }
        public decimal vergiorani { get; set; }

        public decimal vergiyuzde { get; set; }

    }
}
