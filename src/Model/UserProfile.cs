/*
 * Defines the stored user profile; its Id is kept as a MongoDB ObjectId but exposed as a string.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace CME.Model
{
    public class UserProfile
    {
        [BsonRepresentation(BsonType.ObjectId)]
        public string Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
