/*
 * Builds a document serial number from a year string, a mask and a zero-padded counter.
 */
namespace Reel.Entities.Dtos.Documents
{
    public class DocumentSerialNumberDto
    {
        public string DocumentSerial { get; set; }

        public string DocumentSerialYear { get; set; }

        public int DocumentNumber { get; set; }

        public int DocumentNumberLength { get; set; }

        public string DocumentNumberMask { get; set; }

        public string DocumentSerialNumber
        {
            get
            {
                string documentSerialNumber = string.Empty;
                // The D format pads with leading zeros to DocumentNumberLength, so 42 with length
                // 6 gives 000042, and a longer number is not cut. Year Y and mask AB then give
                // YAB000042.
                string doculumentNo = DocumentNumber.ToString(string.Format("D{0}", DocumentNumberLength));
                documentSerialNumber = DocumentSerialYear + DocumentNumberMask + doculumentNo;

                return documentSerialNumber;
            }
        }

    }
}
