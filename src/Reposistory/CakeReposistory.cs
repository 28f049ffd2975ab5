/*
 * Writes cakes through a shared context and saves after each add or delete, so every call is
 * committed on its own.
 */
using CakeMngt.Context;
using CakeMngt.Models;

namespace CakeMngt.Reposistory
{
    internal class CakeReposistory : ICake
    {
        private readonly CakeDbContext context;

        public CakeReposistory(CakeDbContext context)
        {
            this.context = context;
        }

        public void AddNewCake(Cake cake)
        {
            context.Cakes.Add(cake);
            context.SaveChanges();
        }

        public void DeleteCake(string cakecode)
        {
            // Looks the cake up by key. An unknown code leaves the store unchanged and returns
            // normally.
            var cake = context.Cakes.Find(cakecode);
            if (cake != null)
            {
                context.Cakes.Remove(cake);
                context.SaveChanges();
            }
        }
    }
}
