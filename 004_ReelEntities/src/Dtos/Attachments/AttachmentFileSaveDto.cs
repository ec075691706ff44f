/*
 * Request carrying a file's raw bytes and extension together with the table and row it is attached
 * to and a description.
 */
namespace Reel.Entities.Dtos.Attachments
{
    public class AttachmentFileSaveDto
    {
        public string TableName { get; set; }
        public string TableId { get; set; }
        public string Description { get; set; }
        public byte[] FileContent { get; set; }
        public string Extension { get; set; }
    }
}
