/*
 * Empty IGDto that declares no fields, so only its type is passed along.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GetAttachementDialogParametersInput : IGDto
	{
		#region Class Life-cycle

		public GetAttachementDialogParametersInput()
		{
		}

		#endregion Class Life-cycle

		#region Properties

		#endregion Properties
	}
}
