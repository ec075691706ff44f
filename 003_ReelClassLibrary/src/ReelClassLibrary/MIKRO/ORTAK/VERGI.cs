/*
 * Tax entry with name, percentage, pointer and rate; no computation happens here.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class VERGI
    {
        public string VergiIsim{ get; set; }
        public decimal VergiYuzde { get; set; }
        public int VergiPointer { get; set; }
        public decimal VergiOrani { get; set; }
        
    }

}
