/*
 * Declares a single call, LoadTslFromWebToDb, whose results come back through its out list of
 * GSaveDataResult rather than a return value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Adm.Interface
{
    [ActivatedObject("Telvovio.Adm.Server.GDbTslLoader")]
    public interface IGDbTslLoader : IGAppLogic, IGObject
    {
        void LoadTslFromWebToDb(out List<GSaveDataResult> v_action_result);
    }
}
