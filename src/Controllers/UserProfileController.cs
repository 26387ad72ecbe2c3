/*
 * Exposes HTTP endpoints that read and update a user profile by id. All data work goes to the
 * injected profile service, and the controller only turns its results into status codes. A found
 * profile or a successful update gives 200, a null profile or a false update result gives 404, and
 * any exception thrown along the way gives 500.
 */
using CME.Interface;
using CME.Model;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace CME.Controllers
{
    /// <summary>
    /// The [controller] token becomes "UserProfile", so full paths look like
    /// api/UserProfile/users/getuserprofile/{id}.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class UserProfileController : ControllerBase
    {
        private readonly IUserProfileService _userProfileService;

        public UserProfileController(IUserProfileService userProfileService)
        {
            _userProfileService = userProfileService;
        }

        [HttpGet("users/getuserprofile/{id}")]
        public async Task<IActionResult> GetUserProfile(string id)
        {
            try
            {
                var userProfile = await _userProfileService.GetUserProfileById(id);
                if (userProfile != null)
                {
                    return Ok(userProfile);
                }

                return NotFound("User profile not found.");
            }
            catch (Exception ex)
            {
                return StatusCode(500, "Internal Server Error: " + ex.Message);
            }
        }


        [HttpPut("users/updateprofile/{id}")]
        public async Task<IActionResult> UpdateUserProfile(string id, [FromBody] UserProfile updatedProfile)
        {
            try
            {
                var isUpdated = await _userProfileService.UpdateUserProfile(id, updatedProfile);
                // A false result maps to one 404 message covering both a missing user and a failed
                // update, so callers cannot tell the two apart.
                if (isUpdated)
                {
                    return Ok("User profile updated successfully.");
                }

                return NotFound("User not found or failed to update profile.");
            }
            catch (Exception ex)
            {
                return StatusCode(500, "Internal Server Error: " + ex.Message);
            }
        }

    }
}
