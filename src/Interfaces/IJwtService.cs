/*
 * Declares asynchronous generation of a token string for a given user.
 */
using CME.Model;
using System.Security.Claims;
using System.Threading.Tasks;

namespace CME.Interfaces
{
    public interface IJwtService
    {
        Task<string> GenerateToken(User user);
    }
}
