/*
 * Describes a file tied to a marketplace order: an HTTP path, directory, file name and extension,
 * plus send and success flags and a message.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceLinks table (DalleDex.ADO.MarketPlaceLinks).
    /// </summary>
    public class MarketPlaceLink : IEntity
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
        public byte MarketPlaceType { get; set; }
        public int MarketPlaceOrderId { get; set; }
        /// <summary>
        /// Both flags default to false. Message is a single string that either outcome can fill.
        /// </summary>
        public bool IsSend { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string HttpPath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// The path parts are stored separately, and the class joins none of them. Whether
        /// Extension carries a leading dot is not fixed here.
        /// </summary>
        public string DirectoryPath { get; set; }
        public string Extension { get; set; }
    }
}
