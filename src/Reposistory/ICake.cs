/*
 * Contract for adding a cake and for deleting one by its cake code.
 */
using CakeMngt.Models;

namespace CakeMngt.Reposistory
{
    public interface ICake
    {
        void AddNewCake(Cake cake);
        void DeleteCake(string cakecode);
    }
}
