/*
 * Defines the overtime request entity and a grid DTO that inherits its Id, EmployeeId and Date;
 * the filter DTO declares no members.
 */
namespace Models.Workflow.AdministrativeRequests
{
	public class OverTimeRequest
	{
		public int Id { get; set; }
		public int EmployeeId { get; set; }
		public DateTime Date { get; set; }
	}
}

namespace Models.Workflow.AdministrativeRequests.Dto
{
	public class OverTimeRequestGridDto : OverTimeRequest { }
}

namespace Models.Workflow.AdministrativeRequests.InputDto
{
	public class OverTimeRequestFilterDto { }
}
