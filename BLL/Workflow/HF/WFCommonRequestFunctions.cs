/*
 * Keeps a protected unit of work, created per instance, for subclasses to use.
 */
using DALTATO.Implementation;

namespace BLL.Workflow.HF
{
	public class WFCommonRequestFunctions
	{
		protected UnitOfWork unitOfWork = new();
	}
}
