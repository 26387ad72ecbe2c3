/*
 * Declares profile lookup and update by id; the controller treats null and false as not found.
 */
using CME.Model;
using System.Threading.Tasks;

namespace CME.Interface
{
    public interface IUserProfileService
    {
        Task<UserProfile> GetUserProfileById(string id);
        Task<bool> UpdateUserProfile(string id, UserProfile updatedProfile);
    }
}
