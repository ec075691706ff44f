/*
 * Maps a row of a local table, named by TableName and TableId, to its id in an ERP system,
 * ErpTableId. It also carries the shared audit fields.
 */
using Reel.Core.Entities;
using System;


namespace Reel.Entities.ViewModels.IntegrationMapViewModels
{
    public class IntegrationMapViewModel : IViewModel
    {
		public int Id { get; set; }
		public int CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public int? LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }
		public int? DeletedBy { get; set; }
		public DateTime? DeletedDate { get; set; }
		public bool IsActive { get; set; }
		public string TableName { get; set; }
		/// <summary>
		/// Both ids are strings, so keys of any format can be paired, even when the two sides use
		/// different key types.
		/// </summary>
		public string TableId { get; set; }
		public string ErpTableId { get; set; }

	}
}
