/*
 * Record of a file tied to a marketplace setting and order. It holds send and success flags with a
 * message, an HTTP path, and a directory path, file name and extension.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.ViewModels.MarketPlaceLinkViewModels
{
    public class MarketPlaceLinkViewModel : IViewModel
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int MarketPlaceSettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is a byte, so it holds values from 0 to 255.
        /// </summary>
        public byte MarketPlaceType { get; set; }
        public int MarketPlaceOrderId { get; set; }
        public bool IsSend { get; set; }
        public bool IsSucess { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// The HTTP path and the directory, file name and extension are separate strings, and
        /// nothing here combines them into a full path.
        /// </summary>
        public string HttpPath { get; set; }
        public string FileName { get; set; }
        public string DirectoryPath { get; set; }
        public string Extension { get; set; }
    }
}
