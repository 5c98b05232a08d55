/*
 * Fixes the generic preview task's type arguments to the fetch data and result DTOs, adding no
 * members.
 */
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GWflFilePreviewAsyncTask : GWflFilePreviewGenericAsyncTask<GWflFileFetchAsyncDataDto, GWflFileFetchAsyncResultDto>
    {
    }
}
