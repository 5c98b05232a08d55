/*
 * Builds the MPSV endpoint URL for each request kind from the connector configuration.
 */
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server
{
    abstract class GMpsvQueryBuilder
    {
        private readonly GMpsvKonektorConfiguration Config;

        protected GMpsvQueryBuilder(GMpsvKonektorConfiguration config)
        {
            Config = config;
        }

        internal sealed class PoskytnutiPrijmu : GMpsvQueryBuilder
        {
            public PoskytnutiPrijmu(GMpsvKonektorConfiguration config) : base(config) { }

            /// <summary>
            /// With a configured base URL U this yields U/postIncome, with no slash handling.
            /// </summary>
            internal override string BuildUrl => Config.Url + "/postIncome";
        }
        internal abstract string BuildUrl { get;  }
    }
}
