/*
 * Row used to choose whether a social benefit is granted. The benefit id, name and auto id are
 * marked Editable(false), which leaves only the EvetHayir choice editable in a grid that honors
 * those attributes.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.Personel.Dto
{
    public class SosyalYardimlarDto
    {
        [DisplayName("Sosyal Yardım ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int sosyalYardimID { get; set; }

        [DisplayName("Sosyal Yardım Adı")]
        [Editable(false)]
        public string sosyalYardimAdi { get; set; }
        
        [DisplayName("Sosyal Yardım ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public int sosyalYardimAutoID { get; set; }

        [DisplayName("Verilsin Mi?")]
        public EvetHayir evetHayir { get; set; }
    }
}
