using System;

namespace Telvovio.Ginis.DbModel
{
	/// <summary>
	/// A procedure of a workflow event, as IGWflcallevt.GetEventlistWF lists them; no caller reads its columns.
	/// </summary>
	[Serializable]
	public class Procedury
	{
	}
}
