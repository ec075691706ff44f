namespace Reel.Entities.Dtos.CargoManagements
{
    /// <summary>
    /// A parcel of a cargo order: its barcode, volume (desi), weight and content.
    /// </summary>
    public class OrderPieceListDto
    {
        public string Barcode { get; set; }
        public int Desi { get; set; }
        public int Kg { get; set; }
        public string Content { get; set; }
    }
}
