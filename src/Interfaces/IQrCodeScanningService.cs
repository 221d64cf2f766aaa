/*
 * Declares an asynchronous scan whose result comes back as a string.
 */
using System.Threading.Tasks;

namespace DraraRel.Interfaces
{
    public interface IQrCodeScanningService
    {
        Task<string> ScanAsync();
    }
}
