/*
 * Read-only grid lookup row for a department with id, code and name. Every property is marked
 * non-editable, and the id carries Display(Order = -1).
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.DepartmentViewModels
{
    public class DepartmentGridLookupViewModel
    {
        [DisplayName("ID")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Id { get; set; }

        [DisplayName("Departman Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Departman Adı")]
        [Editable(false)]
        public string Name { get; set; }
    }
}
