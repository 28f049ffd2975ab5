// Stands in for SQL Server (Microsoft.EntityFrameworkCore.SqlServer), which these machines don't have:
// UseSqlServer hands on to SQLite, and the SQL Server column types that the migrations name are made ones SQLite takes.
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            return optionsBuilder.UseSqlite(connectionString)
                .ReplaceService<IMigrationsSqlGenerator, SqlServerTypesMigrationsSqlGenerator>();
        }
    }

    internal class SqlServerTypesMigrationsSqlGenerator : SqliteMigrationsSqlGenerator
    {
        public SqlServerTypesMigrationsSqlGenerator(MigrationsSqlGeneratorDependencies dependencies, IRelationalAnnotationProvider migrationsAnnotations)
            : base(dependencies, migrationsAnnotations)
        {
        }

        protected override string GetColumnType(string schema, string tableName, string name, ColumnOperation operation, IModel model)
        {
            return base.GetColumnType(schema, tableName, name, operation, model)?.Replace("(max)", "");
        }
    }
}

namespace Microsoft.EntityFrameworkCore.Metadata
{
    public enum SqlServerValueGenerationStrategy
    {
        /// <summary>
        /// Only IdentityColumn is defined here; the real enum also has None and SequenceHiLo.
        /// </summary>
        IdentityColumn
    }
}
