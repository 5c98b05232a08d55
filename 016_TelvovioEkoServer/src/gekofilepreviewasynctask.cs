/*
 * Binds the generic preview task to the base preview DTO and the workflow file fetch result, and
 * adds no behaviour of its own.
 */
namespace Telvovio.Eko.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Wfl.Server;
    using Telvovio.Eko.Interface;
    
    public class GEkoFilePreviewAsyncTask : GEkoFilePreviewGenericAsyncTask<GEkoFilePreviewDto, Telvovio.Wfl.Interface.GWflFileFetchAsyncResultDto>
    {
        public GEkoFilePreviewAsyncTask() : base()
        {
        }
    }
}
