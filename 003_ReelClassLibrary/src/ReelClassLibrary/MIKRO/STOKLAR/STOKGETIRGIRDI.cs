/*
 * Lookup input holding search text, account code, depot and tax type; the numeric filters are
 * nullable, so they can be omitted.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOKGETIRGIRDI
    {
        public int? menuno { get; set; }
        public string arama { get; set; }
        public string carikod { get; set; }
        public int? depono { get; set; }
        public int? vergitipi { get; set; }
    }
}
