/*
 * Holds up to ten free-text description strings as the numbered properties DocumentDescription1
 * through DocumentDescription10. There is no list or indexer, so an eleventh description needs a
 * new property.
 */
namespace Reel.Entities.Dtos.Documents
{
    public class DocumentDescriptionsDto
    {
        public string DocumentDescription1 { get; set; }

        public string DocumentDescription2 { get; set; }

        public string DocumentDescription3 { get; set; }

        public string DocumentDescription4 { get; set; }

        public string DocumentDescription5 { get; set; }

        public string DocumentDescription6 { get; set; }

        public string DocumentDescription7 { get; set; }

        public string DocumentDescription8 { get; set; }

        public string DocumentDescription9 { get; set; }

        public string DocumentDescription10 { get; set; }

    }
}
