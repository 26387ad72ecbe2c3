/*
 * Declares one async operation that registers a user for CME and reports success.
 */
using CME.Model;
using System.Threading.Tasks;

namespace CME.Interfaces
{
    public interface ICMERegistrationService
    {
        Task<bool> RegisterUserForCME(RegistrationInfo registrationInfo);
    }
}
