/*
 * Holds the same five settable values as CARIARAMA, with menuno and showcaption nullable and no
 * logic.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class ISEMRIARAMA
    {
        public string ns { get; set; }
        public string ctrl { get; set; }
        public int? menuno { get; set; }
        public string ipucu { get; set; }
        public bool? showcaption { get; set; }
    }
}
