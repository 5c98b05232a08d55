/*
 * Groups an Ixp string with a DatZmena date and a SerCislo integer. The date and integer setters
 * swap null for a new default GDateTime or GInt32, so both stay non-null, while Ixp takes null as
 * given.
 */
using System;

namespace Telvovio.General.ApplicationInterface;
[Serializable]
public class GIxpSerCisloDatZmena : IGObject
{
	protected GString m_sIxp;

	protected GDateTime m_oDatZmena;

	protected GInt32 m_oSerCislo;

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

	public GInt32 SerCislo
	{
		get
		{
			return m_oSerCislo;
		}
		set
		{
			if (value == null)
			{
				m_oSerCislo = new GInt32();
			}
			else
			{
				m_oSerCislo = value;
			}
		}
	}

	public GIxpSerCisloDatZmena(GString ixp, GInt32 serCislo, GDateTime datZmena)
	{
		Ixp = ixp;
		DatZmena = datZmena;
		SerCislo = serCislo;
	}

	/// <summary>
	/// Matches the three-argument constructor called with nulls.
	/// </summary>
	public GIxpSerCisloDatZmena(GString ixp)
	{
		Ixp = ixp;
		DatZmena = new GDateTime();
		SerCislo = new GInt32();
	}
}
