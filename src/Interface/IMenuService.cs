/*
 * Declares async menu operations: listing entries ordered by sequence, deleting by id with a
 * success flag, and creating entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CME.Model;
using MongoDB.Driver;

namespace CME.Interface
{
    public interface IMenuService
    {
        Task<IEnumerable<MenuMasterModel>> GetAllMenusOrderedBySequence();
        Task<bool> DeleteById(string id);
        Task Create(MenuMasterModel menuModel);
    }
}
