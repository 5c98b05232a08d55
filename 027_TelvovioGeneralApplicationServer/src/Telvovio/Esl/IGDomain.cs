/*
 * Opens a domain from named string parameters given as a dictionary.
 */
using System.Collections.Generic;

namespace Telvovio.Esl
{
    public interface IGDomain
    {
        void DomainOpen(Dictionary<string, string> pars);
    }
}
