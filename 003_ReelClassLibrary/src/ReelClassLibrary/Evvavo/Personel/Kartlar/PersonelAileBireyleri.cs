/*
 * One family member linked to a staff record by PersonelID, with name, national id as text, birth
 * date and place. Kinship, gender, work status and AgiyeTabii are stored as byte codes.
 */
using System;

namespace ReelClassLibrary.Evvavo.Personel.Kartlar
{
    public class PersonelAileBireyleri
    {
        public int AileBireyID { get; set; }
        public int PersonelID { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string TCNo { get; set; }
        public byte YakinlikDerecesi { get; set; }
        public byte Cinsiyet { get; set; }
        public DateTime DogumTarihi { get; set; }
        public string DogumYeri { get; set; }
        public byte IsDurumu { get; set; }
        public byte AgiyeTabii { get; set; }
    }
}
