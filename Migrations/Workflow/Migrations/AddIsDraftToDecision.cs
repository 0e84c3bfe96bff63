using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.Workflow;
using Microsoft.EntityFrameworkCore;
using DAL.Workflow.ApplicationContext;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20250303105632_AddIsDraftToDecision")]
    public partial class AddIsDraftToDecision : Migration
    {
    }
}
