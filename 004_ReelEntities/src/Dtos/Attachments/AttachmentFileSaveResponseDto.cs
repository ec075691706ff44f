/*
 * Result of a save, returning the stored file's path and extension.
 */
namespace Reel.Entities.Dtos.Attachments
{
    public class AttachmentFileSaveResponseDto
    {
        public string FilePath { get; set; }
        public string Extension { get; set; }
    }
}
