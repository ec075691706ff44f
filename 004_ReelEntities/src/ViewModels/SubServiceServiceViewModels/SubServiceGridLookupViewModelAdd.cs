/*
 * A lookup row for sub-services. It holds the parent service's id and name, a sub-service code and
 * name, and three inputs for the row: a selection flag, an int named Vade and a string named
 * Proje. Id, ServiceId and Code carry Display(Order = -1).
 */
using System;

namespace Reel.Entities.ViewModels.SubServiceServiceViewModels
{
    public class SubServiceGridLookupViewModelAdd
    {
        /// <summary>
        /// The attributes are written fully qualified because the only using directive here is
        /// System.
        /// </summary>
        [System.ComponentModel.DisplayName("Id")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int Id { get; set; }

        [System.ComponentModel.DisplayName("Id Hizmet")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public int ServiceId { get; set; }

        [System.ComponentModel.DisplayName("Hizmet Adı")]
        public string ServiceName { get; set; }

        [System.ComponentModel.DisplayName("Alt Hizmet Kodu")]
        [System.ComponentModel.DataAnnotations.Display(Order = -1)]
        public string Code { get; set; }

        [System.ComponentModel.DisplayName("Alt Hizmet Adı")]
        public string Name { get; set; }
        
        /// <summary>
        /// Boolean is System.Boolean, the same type as bool, so Sec defaults to false.
        /// </summary>
        [System.ComponentModel.DisplayName("Seç")]
        public Boolean Sec { get; set; }

        /// <summary>
        /// Vade is a non-nullable int, so an unset value reads 0.
        /// </summary>
        [System.ComponentModel.DisplayName("Vade")]
        public int Vade { get; set; }

        [System.ComponentModel.DisplayName("Proje ")]
        public string Proje { get; set; }
    }
}
