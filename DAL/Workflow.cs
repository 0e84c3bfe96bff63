/*
 * Reads overtime requests from a SQLite database as a sorted, paged grid. OverTimeRequestDAL opens
 * a new WorkflowContext on each call and runs raw SQL that EF Core composes further. It then
 * filters by employee, orders by the caller's sort columns followed by Id, and returns one page
 * with the filtered row count.
 */
using DAL.Workflow.ApplicationContext;
using DAL.Workflow._Common;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.ExtensionMethods.Results;
using Microsoft.EntityFrameworkCore;
using Models.Workflow.AdministrativeRequests.Dto;
using Models.Workflow.AdministrativeRequests.InputDto;
using System.Linq.Dynamic.Core;

namespace DAL.Workflow._Common
{
	public interface IOverTimeRequestDAL
	{
		Task<PagingResult<OverTimeRequestGridDto>> GetAllRecordsAsync(OverTimeRequestFilterDto filter, PagingParameters pagingParameters, List<SortingParameters> sortingParameters, int currentEmployee);
	}
}

namespace DAL.Workflow.ApplicationContext
{
	public class WorkflowContext : DbContext
	{
		/// <summary>
		/// The relative file name resolves against the current working directory, so the tests and
		/// the DAL read the same file only when run from the same folder.
		/// </summary>
		protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) => optionsBuilder.UseSqlite("Data Source=Workflow.db");
	}
}

namespace DAL.Workflow
{
	public class OverTimeRequestDAL : IOverTimeRequestDAL
	{
		public async Task<PagingResult<OverTimeRequestGridDto>> GetAllRecordsAsync(OverTimeRequestFilterDto filter, PagingParameters pagingParameters, List<SortingParameters> sortingParameters, int currentEmployee)
		{
			// A currentEmployee of 0 keeps the rows of every employee.
			var page = new WorkflowContext().Database.SqlQuery<OverTimeRequestGridDto>($"SELECT * FROM OverTimeRequests")
				.Where(r => currentEmployee == 0 || r.EmployeeId == currentEmployee)
				.OrderBy(string.Join(", ", sortingParameters.Select(s => s.SortColumn + " " + s.SortDirection).Append("Id")))
				.PageResult(pagingParameters.PageNumber, pagingParameters.PageSize);
			// RowCount counts the filtered rows before paging, so TotalCount can exceed the page
			// size.
			return new(await page.Queryable.ToListAsync(), page.RowCount);
		}
	}
}
