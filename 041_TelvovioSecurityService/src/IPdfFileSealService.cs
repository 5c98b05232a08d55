/*
 * Declares one asynchronous operation that seals a named file with given settings.
 */
using System.Threading.Tasks;
//using static Telvovio.Security.Service.NativeMethods;

namespace Telvovio.Security.Service
{
    public interface IPdfFileSealService
    {
        Task SealFileAsync(string fileName, SealFileSettings settings);
    }
}
