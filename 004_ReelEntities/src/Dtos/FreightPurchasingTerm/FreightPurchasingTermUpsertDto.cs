/*
 * Batch payload holding whole FreightPurchasingTerm entities; the constructor creates the list so
 * lines can be added without a null check.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Entities.Dtos.FreightPurchasingTerm
{
    public class FreightPurchasingTermUpsertDto
    {
        public FreightPurchasingTermUpsertDto()
        {
            this.FreightPurchasingLines = new List<Entities.Concrete.FreightPurchasingTerm>();
        }
        public List<Entities.Concrete.FreightPurchasingTerm> FreightPurchasingLines { get; set; }
        
    }
}
