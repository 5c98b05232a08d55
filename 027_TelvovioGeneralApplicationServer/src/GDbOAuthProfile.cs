/*
 * Loads an OAuth profile record on the first read of ProfilDto, through a profile service queried
 * by IxsOap, and keeps it for later reads.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
	internal sealed class GDbOAuthProfile : GAbstractOAuthProfile
	{
        private GOAuthProfilDto _ProfilDto;

		/// <summary>
		/// Expression-bodied, so each access calls CreateServer again.
		/// </summary>
		private GOAuthProfilService Storage => CreateServer<GOAuthProfilService>();



        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        internal GDbOAuthProfile(string ixs_oap)
            : base(ixs_oap)
        {

        }


		protected override GOAuthProfilDto ProfilDto
		{
			get
			{
				// If Read returns null Data, the field stays null and the next access reads again.
				if (_ProfilDto == null)
				{
                    Logger.Info("Loading OAuth profile: {IxsOap}", IxsOap);
                    _ProfilDto = Storage.Read(new GOAuthProfilDto { ixs_oap = IxsOap }).Data;
				}
				return _ProfilDto;
			}
		}
	}
}
