/*
 * Plain holder of five settable values; menuno and showcaption are nullable, so unset reads null.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class CARIARAMA
    {
        public string ns { get; set; }
        public string ctrl { get; set; }
        public int? menuno { get; set; }
        public string ipucu { get; set; }
        public bool? showcaption { get; set; }
    }
}
