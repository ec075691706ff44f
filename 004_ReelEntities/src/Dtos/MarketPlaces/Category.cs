/*
 * Category node record with a string Code and Name, a string ParentId and NodeLevel, and an IsLeaf
 * flag.
 */
using System.ComponentModel;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class Category
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string ParentId { get; set; }

        public string NodeLevel { get; set; }

        public bool IsLeaf { get; set; }
    }
}
