/*
 * Describes one row tied to a MarketPlaceSettingId and a MarketPlaceOrderId, as a GenerateTables
 * subclass. It records send and success flags, a message, and a file's HTTP path, name, directory
 * and extension. ToEntityModel copies all eighteen properties into Core.MarketPlaceLink and
 * returns null for a null argument. The constructor forwards its SqlCommand and create flag, which
 * callers must pass.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Core = Reel.Entities.Concrete;
using Reel.Entities.Concrete;
using TeldaRia;
using ReelClassLibrary;
using DalleDex.Structure;
namespace DalleDex.ADO
{
    public class MarketPlaceLinks : GenerateTables
    {
        public Core.MarketPlaceLink ToEntityModel(MarketPlaceLinks entity)
        {
            if (entity == null) { return null; }
            return new Core.MarketPlaceLink() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, MarketPlaceSettingId = entity.MarketPlaceSettingId, MarketPlaceType = entity.MarketPlaceType, MarketPlaceOrderId = entity.MarketPlaceOrderId, IsSend = entity.IsSend, IsSuccess = entity.IsSuccess, Message = entity.Message, HttpPath = entity.HttpPath, FileName = entity.FileName, DirectoryPath = entity.DirectoryPath, Extension = entity.Extension};
        }
        public MarketPlaceLinks(SqlCommand km, bool create) : base(km, create) { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public System.DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int MarketPlaceSettingId { get; set; }
        /// <summary>
        /// MarketPlaceType is a tinyint byte, holding 0 through 255.
        /// </summary>
        [Description("tinyint")]
        public byte MarketPlaceType { get; set; }
        [Description("int")]
        public int MarketPlaceOrderId { get; set; }
        [Description("bit")]
        public bool IsSend { get; set; }
        [Description("bit")]
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Message allows up to 500 characters, while HttpPath and DirectoryPath below each allow
        /// 250.
        /// </summary>
        [Description("nvarchar-500")]
        public string Message { get; set; }
        [Description("nvarchar-250")]
        public string HttpPath { get; set; }
        /// <summary>
        /// FileName allows 50 characters and Extension only 8. An extension string longer than
        /// eight characters does not fit its column.
        /// </summary>
        [Description("nvarchar-50")]
        public string FileName { get; set; }
        [Description("nvarchar-250")]
        public string DirectoryPath { get; set; }
        [Description("nvarchar-8")]
        public string Extension { get; set; }
    }
}
