/*
 * Describes one settings row tied to an EDocumentSettingId, holding Username, Password, Apikey and
 * two branch codes on top of the shared audit columns, as a GenerateTables subclass. ToEntityModel
 * copies all fourteen properties into a new Core.IntegratorCompanySetting, the credential strings
 * included, and returns null for a null argument. The constructor forwards its SqlCommand and
 * create flag unchanged to the base.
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
    public class IntegratorCompanySettings : GenerateTables
    {
        /// <summary>
        /// Uses only the entity argument, not this instance. Password and Apikey are assigned as
        /// the same string references, with no change to their text.
        /// </summary>
        public Core.IntegratorCompanySetting ToEntityModel(IntegratorCompanySettings entity)
        {
            if (entity == null) { return null; }
            return new Core.IntegratorCompanySetting() { Id = entity.Id, CreatedBy = entity.CreatedBy, CreatedDate = entity.CreatedDate, LastModifiedBy = entity.LastModifiedBy, LastModifiedDate = entity.LastModifiedDate, DeletedBy = entity.DeletedBy, DeletedDate = entity.DeletedDate, IsActive = entity.IsActive, EDocumentSettingId = entity.EDocumentSettingId, Username = entity.Username, Password = entity.Password, Apikey = entity.Apikey, BranchCode = entity.BranchCode, VirtualBranchCode = entity.VirtualBranchCode};
        }
        public IntegratorCompanySettings(SqlCommand km, bool create) : base(km, create) { }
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
        /// <summary>
        /// EDocumentSettingId is a non-nullable int, so a row built without setting it carries 0
        /// rather than null.
        /// </summary>
        [Description("int")]
        public int EDocumentSettingId { get; set; }
        [Description("nvarchar-50")]
        public string Username { get; set; }
        [Description("nvarchar-50")]
        public string Password { get; set; }
        /// <summary>
        /// Apikey allows up to 250 characters, five times the 50 allowed for the other text columns
        /// in this class.
        /// </summary>
        [Description("nvarchar-250")]
        public string Apikey { get; set; }
        [Description("nvarchar-50")]
        public string BranchCode { get; set; }
        [Description("nvarchar-50")]
        public string VirtualBranchCode { get; set; }
    }
}
