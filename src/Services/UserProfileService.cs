/*
 * Reads and replaces documents in the "UserProfiles" collection of the database that is registered
 * at startup.
 */
using CME.Interface;
using CME.Model;
using MongoDB.Driver;

namespace CME.Services
{
    public class UserProfileService : IUserProfileService
    {
        private readonly IMongoCollection<UserProfile> _profiles;

        public UserProfileService(IMongoDatabase database)
        {
            _profiles = database.GetCollection<UserProfile>("UserProfiles");
        }

        public async Task<UserProfile> GetUserProfileById(string id)
        {
            // FirstOrDefaultAsync yields null when no document has this id.
            return await _profiles.Find(p => p.Id == id).FirstOrDefaultAsync();
        }

        public async Task<bool> UpdateUserProfile(string id, UserProfile updatedProfile)
        {
            // Stamps the route id onto the body so that the replacement keeps the matched
            // document's _id.
            updatedProfile.Id = id;
            var result = await _profiles.ReplaceOneAsync(p => p.Id == id, updatedProfile);
            // MatchedCount is used rather than ModifiedCount, so a replace with identical data
            // still counts as success.
            return result.MatchedCount > 0;
        }
    }
}
