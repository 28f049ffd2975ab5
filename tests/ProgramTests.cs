using System;
using System.IO;
using System.Linq;
using CakeMngt.Context;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace CakeMngt.Tests
{
    public class ProgramTests
    {
        public ProgramTests()
        {
            Environment.SetEnvironmentVariable("CAKEDB", "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
        }

        [Fact]
        public void StartAppliesMigrations()
        {
            Program.Main(new string[0]);
            using (var context = new CakeDbContext())
            {
                Assert.Equal(3, context.Database.GetAppliedMigrations().Count());
                Assert.Empty(context.Cakes);
                Assert.Empty(context.CakeProviders);
            }
        }
    }
}
