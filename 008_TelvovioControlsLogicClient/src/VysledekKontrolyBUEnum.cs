/*
 * Declares a four-member enum with implicit values 0 to 3.
 */
namespace Telvovio.ControlsLogic.Client
{
	public enum VysledekKontrolyBUEnum
	{
		/// <summary>
		/// As the zero value, OK is the default of any unassigned field.
		/// </summary>
		OK,
		Varovani,
		Chyba,
		Nezkontrolovano
	}
}
