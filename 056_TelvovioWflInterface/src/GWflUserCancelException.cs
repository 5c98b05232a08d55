/*
 * A non-fatal exception. The parameterless constructor takes its message from resource text
 * 23920045, and the other constructor uses the given text directly.
 */
using Telvovio.General;
using System;
using System.Runtime.CompilerServices;

namespace Telvovio.Wfl.Interface
{
	[Serializable]
	public class GWflUserCancelException : GNonFatalException
	{
		/// <summary>
		/// `NoInlining` stops the JIT from inlining this constructor, so it keeps its own frame in
		/// stack traces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GWflUserCancelException()
				: base(GResources.GetResourceText(23920045))
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GWflUserCancelException(string _text)
				: base(_text)
		{

		}
	}

}
