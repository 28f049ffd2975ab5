/*
 * Drives Program.Main with command-line arguments, then reads the table back through a new context
 * to check the stored rows and the exit codes. Each test class instance sets the CAKEDB variable
 * to a new file path, so tests do not share rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CakeMngt.Context;
using CakeMngt.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace CakeMngt.Tests
{
    public class ProgramTests
    {
        public ProgramTests()
        {
            // A new GUID per instance gives each test its own file name, for example "Data
            // Source=<temp>/<guid>.db".
            Environment.SetEnvironmentVariable("CAKEDB", "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
        }

        private static int Add(string code, string name)
        {
            return Program.Main(new[] { "add", code, name, "50000", "300", "2027-01-31" });
        }

        private static List<Cake> Cakes()
        {
            using (var context = new CakeDbContext())
            {
                // Rows are ordered by code so the assertions can compare against a fixed sequence.
                return context.Cakes.OrderBy(c => c.CakeCode).ToList();
            }
        }

        [Fact]
        public void StartAppliesMigrations()
        {
            // With no arguments Main returns the usage exit code 1, but the migrations have
            // already run by then.
            Assert.Equal(1, Program.Main(new string[0]));
            using (var context = new CakeDbContext())
            {
                Assert.Equal(3, context.Database.GetAppliedMigrations().Count());
                Assert.Empty(context.Cakes);
                Assert.Empty(context.CakeProviders);
            }
        }

        [Fact]
        public void AddLeavesBothCakes()
        {
            Assert.Equal(0, Add("C001", "Chocolate cake"));
            Assert.Equal(0, Add("C002", "Cheese cake"));
            var cakes = Cakes();
            Assert.Equal(new[] { "C001", "C002" }, cakes.Select(c => c.CakeCode));
            Assert.Equal(new[] { "Chocolate cake", "Cheese cake" }, cakes.Select(c => c.CakeName));
            Assert.All(cakes, c =>
            {
                Assert.Equal(50000, c.CakePrice);
                Assert.Equal(300, c.CakeWeigh);
                Assert.Equal(new DateTime(2027, 1, 31), c.ExpiredDate);
            });
        }

        [Fact]
        public void DeleteRemovesOnlyThatCake()
        {
            Add("C001", "Chocolate cake");
            Add("C002", "Cheese cake");
            Assert.Equal(0, Program.Main(new[] { "delete", "C001" }));
            // Deleting an unknown code still exits 0, because the repository skips missing rows.
            Assert.Equal(0, Program.Main(new[] { "delete", "C009" }));
            Assert.Equal(new[] { "C002" }, Cakes().Select(c => c.CakeCode));
        }

        [Fact]
        public void AddOfExistingCodeFails()
        {
            Add("C001", "Chocolate cake");
            // The duplicate key makes saving throw, so Main returns 1 and the first row keeps its
            // name.
            Assert.Equal(1, Add("C001", "Cheese cake"));
            Assert.Equal("Chocolate cake", Cakes().Single().CakeName);
        }
    }
}
