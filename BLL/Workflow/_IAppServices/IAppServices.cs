/*
 * Declares empty interfaces for log data, mail data and an overtime request service.
 */
namespace BLL.Workflow._IAppServices
{
	public interface ILogData { }

	public interface ISendMailData { }
}

namespace BLL.Workflow._IAppServices.AdministrativeRequests
{
	public interface IOverTimeRequestAppService { }
}
