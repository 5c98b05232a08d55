/*
 * Adds session values to `GSessionInfoDto` as public fields with no initializers: Ixs strings, a
 * set of boolean switches and `DatabaseType`.
 */
using Telvovio.Gin.Interface;
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
	public class GWflSessionInfoDto : GSessionInfoDto
	{
		public GString IxsFun;
		public GString IxsSu;
		public GString IxsTre;
		public Boolean IsSamostatneStrediskoSpisovychUzlu;

		public GString IxsZmp;
		public Boolean IsDebug;
		public Boolean IsDebugSpecialMode;
		public Boolean IfPracovniBlokDokSpis;
		public Boolean IfPracovniBlokBaliku;

		public Boolean IfESpisovna;
		public Boolean OpravaMetadatEnabled;
		/// <summary>
		/// Holds the zero value of `DatabaseTypeEnum` until it is assigned.
		/// </summary>
		public DatabaseTypeEnum DatabaseType;
		public bool gin_n23_vedd;
	}
}
