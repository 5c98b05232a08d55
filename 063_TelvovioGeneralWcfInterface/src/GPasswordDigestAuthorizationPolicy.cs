using System;
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Autorizační Policy pro GPasswordDigest.
	/// </summary>
	public class GPasswordDigestAuthorizationPolicy : IAuthorizationPolicy
	{
		#region Vlastnosti

		/// <summary>
		///   Id EGuid.
		/// </summary>
		public string Id
		{
			get
			{
				return m_coId.ToString();
			}
		}

		/// <summary>
		///   Vydavatel.
		/// </summary>
		public ClaimSet Issuer
		{
			get
			{
				return m_coIssuer;
			}
		}
		#endregion

		#region Data

		// ID musí být konstantní.
		private readonly Guid m_coId = Guid.NewGuid();
		private readonly ClaimSet m_coIssuer;
		private readonly IEnumerable<ClaimSet> m_coClaims;
		#endregion

		#region Konstrukce

		/// <summary>
		///   Úvodní konstruktor inicializuje token.
		/// </summary>
		/// <param name="claims">Claims (nárok/umístění).</param>
		/// <exception cref="GArgumentNullException">Parametr claims nemůže být null. [23200005]</exception>
		public GPasswordDigestAuthorizationPolicy(ClaimSet claims)
		{
			// The claims given must not be null; their Issuer becomes the issuer of the policy.
			if (claims == null)
				throw new GArgumentNullException(23200005, "claims");

			m_coIssuer = claims.Issuer;
			// Held as a one-item array so Evaluate can loop in the same way however many claim
			// sets there are.
			m_coClaims = new ClaimSet[]{claims};
		}
		#endregion

		#region Metody

		/// <summary>
		///   Vyhodnocuje kontext.
		/// </summary>
		/// <param name="context">Aktuální stav EvaluationContext.</param>
		/// <param name="state">Objekt obsahující informace složky zásad.</param>
		/// <returns>Vždy true.</returns>
		public bool Evaluate(EvaluationContext context, ref object state)
		{
			foreach (ClaimSet oClaims in m_coClaims)
			{
				// Claims are added on every evaluation, and state is never used to track earlier
				// runs.
				context.AddClaimSet(this, oClaims);
			}

			// Returning true tells WCF this policy is done and need not be evaluated again.
			return true;
		}
		#endregion
	}
}
