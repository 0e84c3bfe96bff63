/*
 * Rebuilds the database and seeds three requests, two of them for employee 1.
 */
#:project ..
#:property PublishAot=false
using BLL.Workflow.AppServices.AdministrativeRequests;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;

var database = new WorkflowContext().Database;
database.EnsureDeleted();
database.Migrate();
database.ExecuteSql($"INSERT INTO Decisions (IsDraft) VALUES (1); INSERT INTO OverTimeRequests (EmployeeId, Date) VALUES (1, '2025-01-01'), (2, '2025-01-02'), (1, '2025-01-03')");
// Employee 1 owns Ids 1 and 3; sorting by date descending with one row per page puts Id 3 first,
// with a total of 2.
var page = await new OverTimeRequestAppService().GetAllRecordsAsync(new(), new(1, 1), [new("Date", "desc")], 1);
if (page.TotalCount != 2 || page.Result.Single().Id != 3) throw new Exception("GetAllRecordsAsync failed");
Console.WriteLine("1 passed, 0 failed");
