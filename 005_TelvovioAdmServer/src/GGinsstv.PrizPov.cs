/*
 * Keeps priz_pov on the object outside the ginsstv DTO; SetValueExt sets it and gindpro saves copy
 * it.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;



namespace Telvovio.Adm.Server
{
    public partial class GGinsstv : IGDtoControler
    {
        public GInt16 priz_pov { get; set; }
    }
}
