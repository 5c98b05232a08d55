/*
 * Holds one grouping node: IxsOse, IxsKto, Uroven, TypOse, NazevUzlu, TypUzluTxt and an optional
 * RokmesOd–RokmesDo pair. The constructors copy each argument's DbValue into the object's own
 * preallocated fields and do not keep the caller's instances. The read-only properties return
 * those fields, and NazevTyp combines the name with the type text.
 */
using System;
using Telvovio.General;


namespace Telvovio.Eko.Interface
{
	[Serializable]
	public class GUzelSeskupeni
	{
		GString m_oIxsOse = new GString(12, true);

		GString m_oIxsKto = new GString(12, true);

		GInt16 m_oUroven = new GInt16();

		GString m_TypOse = new GString(254);

		GString m_oNazevUzlu = new GString(254);

		GString m_oTypUzluTxt = new GString(254);

		/// <summary>
		/// Both dates stay GEkoDate.Null when the six-argument constructor is used; only the
		/// eight-argument constructor sets them, by plain assignment rather than a DbValue copy.
		/// </summary>
		GEkoDate m_RokmesOd = GEkoDate.Null;

		GEkoDate m_RokmesDo = GEkoDate.Null;

		private GUzelSeskupeni()
		{
		}

		public GUzelSeskupeni(GString ixsOse,GString ixsKto, GString nazevUzlu, GString typUzluTxt, GInt16 uroven,GString typOse)
		{
			m_oIxsOse.DbValue = ixsOse.DbValue;
			m_oIxsKto.DbValue = ixsKto.DbValue;
			m_oNazevUzlu.DbValue = nazevUzlu.DbValue;
			m_oTypUzluTxt.DbValue = typUzluTxt.DbValue;
			m_oUroven.DbValue = uroven.DbValue;
			m_TypOse.DbValue = typOse.DbValue;
		}

		public GUzelSeskupeni(GString ixsOse, GString ixsKto, GString nazevUzlu, GString typUzluTxt, GInt16 uroven, GString typOse,GEkoDate rokmesOd,GEkoDate rokmesDo)
		{
			m_oIxsOse.DbValue = ixsOse.DbValue;
			m_oIxsKto.DbValue = ixsKto.DbValue;
			m_oNazevUzlu.DbValue = nazevUzlu.DbValue;
			m_oTypUzluTxt.DbValue = typUzluTxt.DbValue;
			m_oUroven.DbValue = uroven.DbValue;
			m_TypOse.DbValue = typOse.DbValue;
			this.m_RokmesOd = rokmesOd;
			this.m_RokmesDo = rokmesDo;
		}

		public GString IxsOse
		{
			get
			{
				return m_oIxsOse;
			}
		}

		public GString IxsKto
		{
			get
			{
				return m_oIxsKto;
			}
		}

		public GString NazevTyp
		{
			get
			{
				// With TypUzluTxt null or empty, the NazevUzlu field itself is returned; otherwise
				// the type text is appended in parentheses, so "Sklad" and "Hala" give "Sklad
				// (Hala)".
				if (m_oTypUzluTxt.IsNullOrEmpty)
					return m_oNazevUzlu;
				return m_oNazevUzlu + @" (" + m_oTypUzluTxt + @")";
			}
		}

		public GInt16 Uroven
		{
			get
			{
				return m_oUroven;
			}
		}

		public GString TypOse
		{
			get
			{
				return m_TypOse;
			}
		}

		public GString NazevUzlu
		{
			get
			{
				return m_oNazevUzlu;
			}
		}

		public GString TypUzluTxt
		{
			get
			{
				return m_oTypUzluTxt;
			}
		}

		public GEkoDate RokmesOd
		{
			get
			{
				return m_RokmesOd;
			}
		}

		public GEkoDate RokmesDo
		{
			get
			{
				return m_RokmesDo;
			}
		}
	}
}
