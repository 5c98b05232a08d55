/*
 * Variant of the Eko init attribute that always uses GEkoInitAdditionalStep as its step type and
 * adds a content id to the step configuration it produces.
 */
using Telvovio.General.ApplicationClient;
using System.Collections.Generic;
namespace Telvovio.Eko.Client
{
	public class GInitRequireEkoAdditionalAttribute : GInitRequireEkoAttribute
	{
		protected readonly string mContentId;
		public GInitRequireEkoAdditionalAttribute(string chain, string contentId) : base(chain, typeof(GEkoInitAdditionalStep))
		{
			mContentId = contentId;
		}
		/// <summary>
		/// Copies the base flags from their raw nullable fields, so unset flags reach the
		/// configuration as null, and then adds ContentId.
		/// </summary>
		public override List<IGInitialSequenceStepContext> StepContexts
		{
			get
			{
				return new List<IGInitialSequenceStepContext>
				{
					new GEkoInitStepBase.Configuration
					{
						Chain = mChain,
						AutoLoadEKOSCFU = mAutoLoadEKOSCFU,
						DisableEkoinit = mDisableEkoinit,
						DisableLoadUUS = mDisableLoadUUS,
						RequiredIxsRoz = mRequiredIxsRoz,
						ServerInterfaceType = mServerInterfaceType,
						ClientType = ClientType,
						OwningType = typeof(GEkoInitAdditionalStep),
						ContentId = mContentId
					}
				};
			}
		}
	}
}
