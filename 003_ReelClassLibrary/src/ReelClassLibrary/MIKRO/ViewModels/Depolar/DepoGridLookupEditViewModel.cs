/*
 * Read-only number-and-name row for a grid lookup editor.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ViewModels.Depolar
{
    public class DepoGridLookupEditViewModel
    {
        [DisplayName("Depo No")]
        [Editable(false)]
        public int DepoNo { get; set; }

        [DisplayName("Depo Adı")]
        [Editable(false)]
        public string DepoAdi { get; set; }

        /// <summary>
        /// Rebuilt on each read from the int number, so 3 and "Merkez" give "3 | Merkez", and a
        /// null name leaves "3 | ".
        /// </summary>
        [DisplayName("Depo Adı")]
        [Editable(false)]
        public string DepoNoAdi { get { return DepoNo + " | " + DepoAdi; } }
    }
}
