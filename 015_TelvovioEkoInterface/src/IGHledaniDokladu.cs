/*
 * Server-activated contract with two members. One takes four GString values and a Boolean and
 * returns a GWflspidSimpleDataSet table; the other returns a GInt16.
 */
using System;
using Telvovio.General;
using Telvovio.Gin.Interface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GHledaniDokladu")]
    public interface IGHledaniDokladu : IGObject
    {
        GWflspidSimpleDataSet.SeznamDataTable HledejDokladyEko(GString Ixp, GString Ac, GString Ac_ag, GString Agenda, Boolean CiziId);
        GInt16 VratAktivituexternihoSystemu();
    }
}
