/*
 * A row shape for a current-account lookup grid, showing the id, tax number, two title lines and a
 * combined title.
 */
using System.ComponentModel;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.CurrentAccountViewModels
{
    public class CurrentAccountGridLookupViewModel
    {
        [DisplayName("#")]
        public int Id { get; set; }

        [DisplayName("Vergi/T.C. No")]
        public string TaxNumber { get; set; }

        [DisplayName("Ünvan 1")]
        public string Title { get; set; }

        [DisplayName("Ünvan 2")]
        public string Title2 { get; set; }

        /// <summary>
        /// Unvan is computed on each read. If Title2 is null or empty it returns Title alone, which
        /// may itself be null. Otherwise it joins the two with a space: "Acme" and "Ltd" give "Acme
        /// Ltd". A null Title with Title2 "X" gives " X".
        /// </summary>
        [DisplayName("Ünvan")]
        public string Unvan
        {
            get
            {
                string x = string.Empty;
                if (string.IsNullOrEmpty(this.Title2))
                {
                    x = this.Title;
                }
                else
                {
                    x = $"{this.Title} {this.Title2}";
                }

                return x;
            }
        }
    }
}
