/*
 * Types behind permission type screens: two Id and Name pairs for ERP permission and detail types,
 * a PermissionTypeViewModel carrying both foreign key Ids and the matching nested objects plus
 * audit fields, and an add model pairing a new PermissionType with option lists for both ERP
 * types.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;
using Reel.Entities.Concrete;

namespace Reel.Entities.ViewModels.PermissionTypeViewModel
{
    public class ErpPermissionDetailTypeViewModel : IViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
    public class ErpPermissionTypeViewModel : IViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Implements IEntity rather than IViewModel, unlike the other types in this file.
    /// </summary>
    public class PermissionTypeViewModel : IEntity
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Colour { get; set; }
        public bool IsAttachmentRequired { get; set; }
        /// <summary>
        /// Each Id and its nested object are set separately; nothing here keeps them in step.
        /// </summary>
        public int ErpPermissionTypeId { get; set; }
        public ErpPermissionTypeViewModel ErpPermissionType { get; set; }
        public int ErpPermissionDetailTypeId { get; set; }
        public ErpPermissionDetailTypeViewModel ErpPermissionDetailType { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
    }

    public class PermissonTypeAddViewModel : IViewModel
    {
        /// <summary>
        /// Both lists start empty, so a form can bind or add options before any are loaded.
        /// </summary>
        public PermissonTypeAddViewModel()
        {
            PermissionType = new PermissionType();
            ErpPermissionTypes = new List<ErpPermissionTypeViewModel>();
            ErpPermissionDetailTypes = new List<ErpPermissionDetailTypeViewModel>();
        }

        public PermissionType PermissionType { get; set; }
        public List<ErpPermissionTypeViewModel> ErpPermissionTypes { get; set; }
        public List<ErpPermissionDetailTypeViewModel> ErpPermissionDetailTypes { get; set; }
    }
}
