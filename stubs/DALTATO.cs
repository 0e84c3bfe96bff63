// Stand-in for the DALTATO library.

namespace DALTATO.ExtensionMethods.Paging
{
	public record PagingParameters(int PageNumber, int PageSize);

	public record SortingParameters(string SortColumn, string SortDirection);
}

namespace DALTATO.ExtensionMethods.Results
{
	public record PagingResult<T>(List<T> Result, int TotalCount);
}

namespace DALTATO.Implementation
{
	public class UnitOfWork
	{
		public T Resolve<T>() => (T)Activator.CreateInstance(typeof(T).Assembly.GetTypes().First(t => t.IsClass && typeof(T).IsAssignableFrom(t)));
	}
}
