/*
 * Declares async user operations: listing all users, lookup by id or username, login checking from
 * a login DTO, and create, update and delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CME.Model;

namespace CME.Interface
{
    public interface IUserService
    {
        Task<IEnumerable<User>> GetAll();
        Task<User> GetById(string id);
        Task<User> CheckLogin(UserLoginDto userLoginDto);
        Task<User> GetByUsername(string username);
        Task Create(User user);
        Task Update(User user);
        Task Delete(string id);
    }
}
