/*
 * Flat model in which every value, dates and times included, is a string, so formatting happens
 * before assignment, and under default naming the lowercase property names stand as the JSON keys.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class GibJsonEDocumentDto
    {
        public string vkntckn { get; set; }

        public string avkntckn { get; set; }

        public string senaryo { get; set; }

        public string tip { get; set; }

        public string tarih { get; set; }

        public string no { get; set; }

        public string ettn { get; set; }

        public string sevktarihi { get; set; }

        public string sevkzamani { get; set; }

        public string tasiyicivkn { get; set; }

        public string plaka { get; set; }
    }
}
