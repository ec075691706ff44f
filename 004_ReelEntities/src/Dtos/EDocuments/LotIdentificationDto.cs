/*
 * Identifies a lot by LotNumberID and ExpiryDate, with an ItemPropertyDto list that stays null
 * unless set.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    public class LotIdentificationDto
    {
        public string LotNumberID { get; set; }
        public DateTime ExpiryDate { get; set; }
        public List<ItemPropertyDto> AdditionalItemProperty { get; set; }
    }
}
