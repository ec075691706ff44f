/*
 * Ten independent string slots, aciklama1 to aciklama10, all null until set; nothing enforces
 * order or length, or that earlier slots fill first.
 */
namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EVRAK_ACIKLAMALARI
    {
        public string aciklama1 { get; set; }
        public string aciklama2 { get; set; }
        public string aciklama3 { get; set; }
        public string aciklama4 { get; set; }
        public string aciklama5 { get; set; }
        public string aciklama6 { get; set; }
        public string aciklama7 { get; set; }
        public string aciklama8 { get; set; }
        public string aciklama9 { get; set; }
        public string aciklama10 { get; set; }
    }
}
