/*
 * Extends the initial-sequence step interface with a settable WrappingStep property that holds
 * another step of the base type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
	public interface IGEkoBookInitialSequenceStep : IGInitialSequenceStep
	{
		IGInitialSequenceStep WrappingStep { get; set; }
	}
}
