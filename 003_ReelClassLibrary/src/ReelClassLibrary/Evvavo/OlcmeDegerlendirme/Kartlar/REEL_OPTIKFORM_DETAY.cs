/*
 * Describes one field of an optical form layout: the parent form Guid, a selected flag, the field
 * name, a test number, and the start position and length of the field.
 */
using System;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_OPTIKFORM_DETAY
    {
        public int optikdty_id { get; set; }
        public Guid optikdty_guid { get; set; }
        public Guid optikdty_optikformguid { get; set; }
        public bool optikdty_checked { get; set; }
        public string optikdty_alanadi { get; set; }
        public int optikdty_testno { get; set; }
        public int optikdty_baslangic { get; set; }
        public int optikdty_uzunluk { get; set; }
    }
}
