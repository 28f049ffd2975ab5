/*
 * Runs one command-line operation against the cake store. It opens a context, applies any pending
 * migrations, then adds or deletes one cake through the repository. Any exception is reported by
 * its innermost message with exit code 1. Arguments that match neither command print a usage line
 * and also return 1.
 */
using System;
using CakeMngt.Context;
using CakeMngt.Models;
using CakeMngt.Reposistory;
using Microsoft.EntityFrameworkCore;

namespace CakeMngt
{
    internal class Program
    {
        internal static int Main(string[] args)
        {
            try
            {
                using (var context = new CakeDbContext())
                {
                    // This runs before the arguments are checked, so even a call with no arguments
                    // brings the database schema up to date.
                    context.Database.Migrate();
                    ICake cakes = new CakeReposistory(context);
                    if (args.Length == 6 && args[0] == "add")
                    {
                        cakes.AddNewCake(new Cake
                        {
                            CakeCode = args[1],
                            CakeName = args[2],
                            CakePrice = long.Parse(args[3]),
                            CakeWeigh = long.Parse(args[4]),
                            ExpiredDate = DateTime.Parse(args[5])
                        });
                        return 0;
                    }
                    if (args.Length == 2 && args[0] == "delete")
                    {
                        cakes.DeleteCake(args[1]);
                        return 0;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetBaseException().Message);
                return 1;
            }
            Console.WriteLine("usage: CakeMngt add CODE NAME PRICE WEIGH EXPIREDDATE | delete CODE");
            return 1;
        }
    }
}
