using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Telvovio.App.Core;

namespace Telvovio.App.Interface
{
    public partial class GAppServerTicket
    {
        private readonly List<ExtensionAttribute> m_aoClaims = new List<ExtensionAttribute>();

        /// <summary>
        /// Claims of the ticket (browser id "idb", authenticated "aut", ticket kind "typ" …); a
        /// claim added again replaces the earlier value.
        /// </summary>
        public IEnumerable<ExtensionAttribute> Claims
        {
            get
            {
                lock (m_aoClaims)
                {
                    return m_aoClaims.ToArray();
                }
            }
        }

        public void AddClaims(params ExtensionAttribute[] claims)
        {
            lock (m_aoClaims)
            {
                foreach (ExtensionAttribute claim in claims ?? new ExtensionAttribute[0])
                {
                    m_aoClaims.RemoveAll(c => c.Name == claim.Name);
                    m_aoClaims.Add(claim);
                }
            }
        }

        /// <summary>Value of the claim of the given name, or null.</summary>
        public object GetClaim(string name)
        {
            return Claims.FirstOrDefault(c => c.Name == name)?.Value;
        }

        /// <summary>
        /// The claims as they are handed to the application with a call (name and text of the
        /// value, plus the ticket id), so they can cross into its domain.
        /// </summary>
        public Dictionary<string, string> TransferClaims()
        {
            var result = Claims.ToDictionary(c => c.Name, c => c.Value?.ToString());
            result["TicketID"] = TicketID;
            return result;
        }

        /// <summary>
        /// The claims handed to an application with a call (the "Ticket" extension, as
        /// TransferClaims wrote them); none when the call carries no ticket.
        /// </summary>
        public static ImmutableArray<ExtensionAttribute> RestoreClaims(ExtensionAttribute[] extensions)
        {
            var claims = extensions?.FirstOrDefault(e => e.Name == "Ticket")?.Value as IDictionary<string, string>;
            return claims == null
                ? ImmutableArray<ExtensionAttribute>.Empty
                : claims.Select(c => new ExtensionAttribute(c.Key, c.Value)).ToImmutableArray();
        }

        public override string ToString()
        {
            return $"{ApplicationName} created {Created:s}, last used {LastUsed:s}"
                + string.Concat(Claims.Select(c => ", " + c.Name + "=" + c.Value));
        }
    }
}
