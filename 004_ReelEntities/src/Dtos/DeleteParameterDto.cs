/*
 * Carries the string id of one record to delete and nothing else.
 */
namespace Reel.Entities.Dtos
{
    public class DeleteParameterDto
    {
        public string id { get; set; }
    }
}
