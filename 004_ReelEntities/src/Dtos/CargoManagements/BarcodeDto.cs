/*
 * Pairs a piece number with its barcode text; CreateBarcodeResponse carries a list of these.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class BarcodeDto
    {
        public int PieceNumber { get; set; }

        public string Value { get; set; }

    }
}
