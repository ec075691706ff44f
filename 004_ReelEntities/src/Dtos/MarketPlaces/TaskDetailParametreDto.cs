/*
 * Carries a task detail query made of credentials, a marketplace type and a TaskDetailRequest
 * holding the task id. It also defines the paged response that lists N11Content items with paging
 * metadata.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class TaskDetailParametreDto
    {
        /// <summary>
        /// Unlike User, Task is not created here, so it stays null until set.
        /// </summary>
        public TaskDetailParametreDto()
        {
            User = new UserDto();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public TaskDetailRequest Task { get; set; }
    }
    public class TaskDetailRequest
    {
        public string TaskId { get; set; }
    }

    public class TaskDetailResponse
    {
        public List<N11Content> content { get; set; }
        public N11Pageable pageable { get; set; }
        /// <summary>
        /// The last, first and empty flags together with totalElements and totalPages tell a caller
        /// whether more pages exist to request.
        /// </summary>
        public bool last { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
        public bool first { get; set; }
        public object sort { get; set; }
        public int size { get; set; }
        public int number { get; set; }
        public int numberOfElements { get; set; }
        public bool empty { get; set; }
    }
}
