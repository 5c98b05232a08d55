/*
 * Adapts GUserProcess for processes run by the initial sequence. It republishes the session
 * setter, gives the current process typed as this class, holds a user menu that is created on
 * first read, and offers an empty virtual OnAfterStep hook for derived classes to override.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	//------------------------------------------------------------------------------
	public abstract class GInitialSequenceUserProcess : GUserProcess
	{
		private GUserMenu m_oUserMenu;

		//------------------------------------------------------------------------------
		public void SetSessionInfo( IGSessionInfo sessionInfo )
		{
			// Calling through base reaches the GUserProcess method; without it the call would come
			// back to this method and recurse.
			base.SetSessionInfo( sessionInfo );
		}

		//------------------------------------------------------------------------------
		public static new GInitialSequenceUserProcess Current
		{
			get
			{
				// Gives null when the current process is of another type, because the as cast does
				// not throw.
				return GUserProcess.Current as GInitialSequenceUserProcess;
			}
		}

		//------------------------------------------------------------------------------
		public GUserMenu UserMenu
		{
			get
			{
				// The menu is created on first read and again after a derived class sets it to
				// null, so the getter never returns null.
				if ( m_oUserMenu == null )
				{
					m_oUserMenu = new GUserMenu();
				}
				return m_oUserMenu;
			}
			protected set
			{
				m_oUserMenu = value;
			}
		}

		//------------------------------------------------------------------------------
		protected GInitialSequenceUserProcess( GCommon.ApplicationType applicationType ) : base( applicationType )
		{
		}

		//------------------------------------------------------------------------------
		public virtual void OnAfterStep( IGInitialSequenceStep currentStep, IGInitialSequenceStep nextStep, GInitialSequenceContext context )
		{
		}
	}
}
