/*
 * A flat, unannotated view of an XSLT record: the audit and status fields, a one-byte profile type
 * and the XSLT payload as bytes.
 */
using System;
using Reel.Core.Entities;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.ViewModels.CompanyViewModels;

namespace Reel.Entities.ViewModels.EDocumentXsltViewModels
{
    public class EDocumentXsltViewModel : IViewModel
    {
        public int Id { get; set; }
    
        public int CreatedBy { get; set; }
    
        public System.DateTime CreatedDate { get; set; }
    
        public Nullable<int> LastModifiedBy { get; set; }
    
        public Nullable<System.DateTime> LastModifiedDate { get; set; }
    
        public Nullable<int> DeletedBy { get; set; }
    
        public Nullable<System.DateTime> DeletedDate { get; set; }
    
        public bool IsActive { get; set; }
    
        /// <summary>
        /// The profile type is held as a byte, so it only fits values from 0 to 255.
        /// </summary>
        public byte EDocumentProfileIDType { get; set; }
    
        /// <summary>
        /// XsltData is a byte array reference, so it may be null or empty. No encoding or copying
        /// happens in this class.
        /// </summary>
        public byte[] XsltData { get; set; }
    
    }
}
