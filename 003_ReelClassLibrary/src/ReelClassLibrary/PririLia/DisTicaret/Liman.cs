/*
 * Data holder pairing an integer ID and a name with a LimanTipleri value.
 */
namespace ReelClassLibrary.PririLia.DisTicaret
{
    public class Liman
    {
        public int LimanID { get; set; }
        public string LimanAdi { get; set; }
        public ReelClassLibrary.ORTAK.ENUM.LimanTipleri LimanTipi { get; set; }
    }

}
