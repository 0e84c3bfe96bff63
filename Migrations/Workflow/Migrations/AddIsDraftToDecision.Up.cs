using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Linq.Expressions;

namespace Migrations.Workflow.Migrations
{
    public partial class AddIsDraftToDecision : Migration
    {
        /// <summary>
        /// The default of false fills the new non-null column for Decisions rows that already
        /// exist.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.AddColumn<bool>("IsDraft", "Decisions", defaultValue: false);
    }

    [DbContext(typeof(WorkflowContext))]
    [Migration("20250101000000_Initial")]
    public class Initial : Migration
    {
        /// <summary>
        /// SQLite has no date type, so Date is TEXT; column names must match OverTimeRequest
        /// properties for SqlQuery to map them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) => migrationBuilder.Sql("CREATE TABLE Decisions (Id INTEGER PRIMARY KEY); CREATE TABLE OverTimeRequests (Id INTEGER PRIMARY KEY, EmployeeId INT, Date TEXT)");
    }
}
