// Stand-in for the Microsoft.EntityFrameworkCore.SqlServer package, which needs a SQL Server that
// cannot run here. UseSqlServer hands the connection string on to EF Core's SQLite provider, so
// "Data Source=local.db" names a database file, and drops the "[dbo]." schema prefix that SQLite
// does not know from the statements the library runs itself.
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
            => optionsBuilder.UseSqlite(connectionString).AddInterceptors(new DboSchemaInterceptor());

        private class DboSchemaInterceptor : DbCommandInterceptor
        {
            public override InterceptionResult<int> NonQueryExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<int> result)
            {
                command.CommandText = command.CommandText.Replace("[dbo].", "");
                return result;
            }

            public override Task<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
                => Task.FromResult(NonQueryExecuting(command, eventData, result));
        }
    }
}
