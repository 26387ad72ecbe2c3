/*
 * Integration tests that host the app in memory against the MongoDB database from its
 * configuration. The first test seeds a profile directly, updates it over HTTP and reads it back.
 * The second test checks the responses for an unknown id and for a malformed id.
 */
using System.Net;
using System.Net.Http.Json;
using CME.Model;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using MongoDB.Bson;
using MongoDB.Driver;
using Xunit;

namespace CME.Tests
{
    public class UserProfileTests : IClassFixture<WebApplicationFactory<Program>>
    {
        /// <summary>
        /// Each request appends an action segment and an id to this prefix.
        /// </summary>
        private const string Path = "/api/UserProfile/users/";
        private readonly WebApplicationFactory<Program> _factory;

        public UserProfileTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task UpdatedProfileIsReturnedByGet()
        {
            // A new ObjectId for each run keeps this seed from clashing with documents already
            // stored.
            var id = ObjectId.GenerateNewId().ToString();
            // Resolves the same singleton database the app uses, so the service can see the seeded
            // document.
            var profiles = _factory.Services.GetRequiredService<IMongoDatabase>().GetCollection<UserProfile>("UserProfiles");
            await profiles.InsertOneAsync(new UserProfile { Id = id, Name = "Ann", Email = "ann@a.org", Phone = "1" });
            var client = _factory.CreateClient();

            // The body has no Id; the service sets it from the route before replacing.
            var put = await client.PutAsJsonAsync(Path + "updateprofile/" + id, new UserProfile { Name = "Bea", Email = "bea@b.org", Phone = "2" });
            Assert.Equal("User profile updated successfully.", await put.Content.ReadAsStringAsync());

            var got = await client.GetFromJsonAsync<UserProfile>(Path + "getuserprofile/" + id);
            // The tuple comparison checks all four fields at once, including that Id survived the
            // replace.
            Assert.Equal((id, "Bea", "bea@b.org", "2"), (got.Id, got.Name, got.Email, got.Phone));
        }

        [Fact]
        public async Task UnknownIdIsNotFoundAndMalformedIdFails()
        {
            // This id is valid but never inserted, so neither GET nor PUT finds a match.
            var id = ObjectId.GenerateNewId().ToString();
            var client = _factory.CreateClient();

            var get = await client.GetAsync(Path + "getuserprofile/" + id);
            Assert.Equal(HttpStatusCode.NotFound, get.StatusCode);
            var put = await client.PutAsJsonAsync(Path + "updateprofile/" + id, new UserProfile { Name = "Cy" });
            Assert.Equal(HttpStatusCode.NotFound, put.StatusCode);
            // The test expects a string that is not an ObjectId to end in a 500 rather than a 404.
            var bad = await client.GetAsync(Path + "getuserprofile/not-an-id");
            Assert.Equal(HttpStatusCode.InternalServerError, bad.StatusCode);
        }
    }
}
