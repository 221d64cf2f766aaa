/*
 * Declares one call that sets up a mobile service client from an IP address string.
 */
using DraraRel.Models;

namespace DraraRel.Interfaces
{
    public interface IMatchaSync
    {
        bool InitMobileServiceClient(string ipAdress);
    }
}
