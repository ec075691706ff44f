/*
 * A code with a decimal quantity; plain data, with no logic.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class SIPARIS_AKTARIM
    {
        public string Kod { get; set; }
        public decimal Miktar { get; set; }
    }
}
