using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Linq.Expressions;

namespace Migrations.Workflow.Migrations
{
    public partial class AddIsDraftToDecision : Migration
    {
    }
}
