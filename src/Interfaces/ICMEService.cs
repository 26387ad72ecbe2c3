/*
 * Declares synchronous CME event operations: listing by location, lookup by id, adding, and
 * DTO-based updates that report success.
 */
using CME.Model;
using System.Collections.Generic;

namespace CME.Interfaces
{
    public interface ICMEService
    {
        IEnumerable<CMEModel> GetAllCME(string location);
        CMEModel GetCMEByCmeId(string cmeId);
        bool AddCME(CMEModel cmeEvent);
        bool UpdateCME(string cmeId, CMEUpdateDTO cmeUpdate);
    }

}
