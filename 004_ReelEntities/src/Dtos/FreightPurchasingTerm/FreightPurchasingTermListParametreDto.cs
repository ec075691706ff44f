/*
 * Filter for the freight term list: an Aktif flag and a CurrentAccountId that defaults to zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.FreightPurchasingTerm
{
    public class FreightPurchasingTermListParametreDto
    {

        public bool Aktif { get; set; }

        public int CurrentAccountId { get; set; } = 0;
    }
}
