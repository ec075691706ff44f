/*
 * Names a despatch and PrintedBy, with a LoadingDocumentPrintedDate that may be null.
 */
using Reel.Entities.Enums;
using System;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class PrintDespatchRequest
    {
        public int TMSDespatchId { get; set; }
        public int PrintedBy { get; set; }
        public DateTime? LoadingDocumentPrintedDate { get; set; }
    }
}
