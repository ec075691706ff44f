/*
 * Carries search parameters as settable properties. menuno and depono are nullable, so an absent
 * value stays distinct from 0.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOKARAMA
    {
        public string ns { get; set; }
        public string ctrl { get; set; }
        public int? menuno { get; set; }
        public string ipucu { get; set; }
        public int? depono { get; set; }
    }
}
