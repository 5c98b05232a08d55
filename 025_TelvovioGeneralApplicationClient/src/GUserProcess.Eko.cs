using System;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The accounting context (IČO, book, year …) that the Eko initial steps choose for the user
	/// process; the Eko client logic reads it from here.
	/// </summary>
	public abstract partial class GUserProcess
	{
		private GEkoParams m_oEkoParams;

		/// <summary>
		/// The chosen accounting context; reading it before the Eko initial step has set it is an
		/// error (EkoParamsOrNull reads it without that check).
		/// </summary>
		public GEkoParams EkoParams
		{
			get
			{
				if (m_oEkoParams == null)
				{
					throw new InvalidOperationException("GUserProcess.EkoParams: the Eko parameters have not been set (SetEkoParams).");
				}

				return m_oEkoParams;
			}
		}

		public GEkoParams EkoParamsOrNull
		{
			get { return m_oEkoParams; }
		}

		public bool IsEkoInitialized
		{
			get { return m_oEkoParams != null; }
		}

		public void SetEkoParams(GEkoParams ekoParams)
		{
			m_oEkoParams = ekoParams;
		}
	}
}
