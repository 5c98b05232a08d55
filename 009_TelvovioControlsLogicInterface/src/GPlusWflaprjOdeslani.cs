using System;
using Telvovio.General;
//using Telvovio.Ginis.DbModel.UserModel; // namespace declared by no part

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Serializable filter over FilterWflaprj, created with no behaviour flags set.
	/// </summary>
	[Serializable]
	public class GPlusWflaprjOdeslani : GPlusFilter<FilterWflaprj>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GPlusWflaprjOdeslani()
			: base(GPlusBehaviourFlags.None)
		{
		}
	}
}
