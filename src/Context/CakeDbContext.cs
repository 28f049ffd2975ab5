/*
 * Entity Framework context that exposes cakes and cake providers as tables in a SQL Server
 * database.
 */
using CakeMngt.Models;
using Microsoft.EntityFrameworkCore;

namespace CakeMngt.Context
{
    internal class CakeDbContext : DbContext
    {
        public DbSet<Cake> Cakes { get; set; }
        public DbSet<CakeProvider> CakeProviders { get; set; }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The CAKEDB environment variable wins when it is set; otherwise the built-in
            // connection string is used.
            optionsBuilder.UseSqlServer(System.Environment.GetEnvironmentVariable("CAKEDB") ?? "Data Source=dbhost.example\\SQLEXPRESS;initial catalog=CakeDb;user id=sa;password=<password>;MultipleActiveResultSets=True");
        }
    }
}
