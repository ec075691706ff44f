/*
 * Parameters for a single freight term call: Id defaults to zero, and UserId has no default.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.FreightPurchasingTerm
{
    public class FreightPurchasingTermParametreDto
    {

        public int Id { get; set; } = 0;
        public int UserId { get; set; }
    }
}
