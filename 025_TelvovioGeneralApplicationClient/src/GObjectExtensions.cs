using System;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Texts of a platform object: <c>this.GetResourceText(code)</c> looks the text up in the
	/// resources of the assembly that defines the object's class (see <see cref="GResources"/>).
	/// </summary>
	public static class GObjectExtensions
	{
		public static string GetResourceText( this IGObject obj, int code, params object[] args )
		{
			if ( obj == null )
				throw new ArgumentNullException( "obj" );

			return GResources.GetResourceText( obj.GetType().Assembly, code, args );
		}
	}
}
