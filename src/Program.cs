using System;
using CakeMngt.Context;
using Microsoft.EntityFrameworkCore;

namespace CakeMngt
{
    internal class Program
    {
        internal static int Main(string[] args)
        {
            using (var context = new CakeDbContext())
            {
                context.Database.Migrate();
            }
            Console.WriteLine("usage: CakeMngt");
            return 1;
        }
    }
}
