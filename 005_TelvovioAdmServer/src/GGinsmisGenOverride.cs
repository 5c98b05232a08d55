using Telvovio.Adm.Server;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public partial class GGinsmis
    {
        

    }
}
