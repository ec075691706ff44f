/*
 * A plain pair of name and value strings.
 */
namespace ReelClassLibrary.Sistem.Ortak
{
    public class ISIMDEGER
    {
        public string isim { set; get; }
        public string deger { set; get; }
    }
}
