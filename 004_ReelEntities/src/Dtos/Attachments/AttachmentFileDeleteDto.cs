/*
 * Request naming the table and row whose attachment files are to be deleted.
 */
namespace Reel.Entities.Dtos.Attachments
{
    public class AttachmentFileDeleteDto
    {
        public string TableName { get; set; }
        public string TableId { get; set; }
    }
}
