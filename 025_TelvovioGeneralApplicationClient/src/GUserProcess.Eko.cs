using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The accounting context (IČO, book, year …) that the Eko initial steps choose for the user
	/// process. It is kept in the server context, where the Eko server logic reads it too.
	/// </summary>
	public abstract partial class GUserProcess
	{
		/// <summary>
		/// The chosen accounting context; reading it before the Eko initial step has set it is an
		/// error (EkoParamsOrNull reads it without that check).
		/// </summary>
		public GEkoParams EkoParams
		{
			get
			{
				GEkoParams ekoParams = EkoParamsOrNull;
				if (ekoParams == null)
				{
					throw new InvalidOperationException("GUserProcess.EkoParams: the Eko parameters have not been set (SetEkoParams).");
				}

				return ekoParams;
			}
		}

		public GEkoParams EkoParamsOrNull
		{
			get { return GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams; }
		}

		public bool IsEkoInitialized
		{
			get { return EkoParamsOrNull != null; }
		}

		public void SetEkoParams(GEkoParams ekoParams)
		{
			ServerContext.ReplaceObject(GApplicationCommon.EkoParamsSerializationName, ekoParams);
		}
	}
}
