using System;

namespace Telvovio.General.ApplicationInterface;
/// <summary>
/// Ixp of a record with the time of its last change, for bulk operations that check the change
/// time before writing (GIxpSerCisloDatZmena without the serial number).
/// </summary>
[Serializable]
public class GIxpDatZmena : IGObject
{
	protected GString m_sIxp;

	protected GDateTime m_oDatZmena;

	public GString Ixp
	{
		get
		{
			return m_sIxp;
		}
		set
		{
			m_sIxp = value;
		}
	}

	public GDateTime DatZmena
	{
		get
		{
			return m_oDatZmena;
		}
		set
		{
			if (value == null)
			{
				m_oDatZmena = new GDateTime();
			}
			else
			{
				m_oDatZmena = value;
			}
		}
	}

	public GIxpDatZmena(GString ixp, GDateTime datZmena)
	{
		Ixp = ixp;
		DatZmena = datZmena;
	}

	public GIxpDatZmena(GString ixp)
	{
		Ixp = ixp;
		DatZmena = new GDateTime();
	}
}
