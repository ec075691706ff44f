/*
 * One unpacked package record with its time, package number and barcode.
 */
using System;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UnpackList
    {
        public DateTime unpackedDate { get; set; }
        public string packageNumber { get; set; }
        public string barcode { get; set; }
    }
}
