/*
 * Returns one page of sorted grid rows for overtime requests by passing the filter, paging,
 * sorting and employee arguments as they are to a data-access object resolved from the unit of
 * work.
 */
using BLL.Workflow._IAppServices;
using BLL.Workflow._IAppServices.AdministrativeRequests;
using BLL.Workflow.HF;
using DAL.Workflow._Common;
using Models.Workflow.AdministrativeRequests;
using Models.Workflow.AdministrativeRequests.Dto;
using Models.Workflow.AdministrativeRequests.InputDto;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.ExtensionMethods.Results;
using DALTATO.Implementation;
using System;
using System.Collections.Generic;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;

namespace BLL.Workflow.AppServices.AdministrativeRequests
{
	public partial class OverTimeRequestAppService : WFCommonRequestFunctions, IOverTimeRequestAppService, ILogData, ISendMailData
	{
		/// <summary>
		/// When the caller omits currentEmployee it is 0, and that value is forwarded unchanged
		/// like the other arguments.
		/// </summary>
		public async Task<PagingResult<OverTimeRequestGridDto>> GetAllRecordsAsync(OverTimeRequestFilterDto filter, PagingParameters pagingParameters, List<SortingParameters> sortingParameters, int currentEmployee = 0)
		{
            // The data-access object is resolved from unitOfWork on every call rather than kept in
            // a field.
            return await unitOfWork.Resolve<IOverTimeRequestDAL>().GetAllRecordsAsync(filter, pagingParameters, sortingParameters, currentEmployee);
		}
	}
}
