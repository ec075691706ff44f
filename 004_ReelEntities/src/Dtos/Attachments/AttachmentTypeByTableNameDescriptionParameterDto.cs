/*
 * Lookup parameters that pick an attachment type by its table name and description.
 */
namespace Reel.Entities.Dtos.Attachments
{
    public class AttachmentTypeByTableNameDescriptionParameterDto
    {
        public string TableName { get; set; }
        public string Description { get; set; }
    }
}
