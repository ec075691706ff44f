/*
 * Wraps the list of categories returned for a category query.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class GetCategoryResult
    {
        public List<Category> categories { get; set; }
    }
}
