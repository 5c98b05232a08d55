/*
 * Creates an IApplication in the current AppDomain from startup arguments held in the domain's
 * data, then stores that instance back into the domain data under GAPP_DOMAIN_DATA_KEY.
 */
using System;

namespace Telvovio.App.Core
{
    public class AppDomainLoader
    {
        public static readonly string GAPP_DOMAIN_DATA_KEY = "GAPP_DOMAIN_DATA";
        public static readonly string GAPP_STARTUP_ARGS_KEY = "GAPP_STARTUP_ARGS_KEY";

        public static void LoadApplicationInAppDomain()
        {            
            var curDomain = AppDomain.CurrentDomain;
            // The caller must first store at least two strings under GAPP_STARTUP_ARGS_KEY:
            // stargs[0] is passed as the assembly name and stargs[1] as the type name.
            var stargs = (string[])curDomain.GetData(GAPP_STARTUP_ARGS_KEY);
            var appInst = curDomain.CreateInstanceAndUnwrap(stargs[0], stargs[1]) as IApplication;
            curDomain.SetData(GAPP_DOMAIN_DATA_KEY, appInst);

        }
    }
}
