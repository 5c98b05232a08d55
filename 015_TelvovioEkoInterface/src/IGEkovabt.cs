/*
 * Two members over the same year, ico, ucs and ixs_typ keys. One returns a DataTable, and the
 * other returns a Boolean and also takes uea and ueb.
 */
using System;
using Telvovio.General;
using System.Data;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkovabt")]
    public interface IGEkovabt : IGAppLogic
    {
        Boolean CheckTypRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb);
        DataTable SeznamRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ);
    }
}
