/*
 * Table contract over GEkospdeDataSet.SeznamDataTable that adds Copy between two pid and
 * row-number pairs, plus a batch check that returns a List of GString.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkospde")]
    public interface IGEkospde : IGTableAncestor<GEkospdeDataSet.SeznamDataTable>
    {
        void Copy(GString pidNovy, GInt32 radekNovy, GString pidKopirovany, GInt32 radekKopirovany, GDate datumEvidence, GDate datumUpd);
        /// <summary>
        /// Same as the shorter overload plus an explicit commit flag.
        /// </summary>
        void Copy(GString pidNovy, GInt32 radekNovy, GString pidKopirovany, GInt32 radekKopirovany, GDate datumEvidence, GDate datumUpd, Boolean commit);
        List<GString> Exists(List<GString> seznamPidu);
    }
}
