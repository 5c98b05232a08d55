/*
 * Keeps five values in private fields behind plain get/set properties that do no checking. The
 * field initializers give four strings an empty value, but the constructor then assigns every
 * property its Null value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GEsuIxsStruktura
	{
		private GString m_oIxsEsu = "";
		private GString m_oLic    = "";
		private GInt16 m_oPoradi  = GInt16.Null;
		private GString m_oEsuTxt = "";
		private GString m_oZastTxt = "";

		/// <summary>
		/// This body runs after the field initializers, so a new instance holds Null in all five
		/// properties, not the initializer values.
		/// </summary>
		public GEsuIxsStruktura()
        {
			IxsEsu = GString.Null;
			Lic = GString.Null;
			Poradi = GInt16.Null;
			EsuTxt = GString.Null;
			ZastTxt = GString.Null;
        }

		public GString IxsEsu
		{
			get { return m_oIxsEsu; }
			set
			{
				m_oIxsEsu = value;
			}
		}

		public GString Lic
		{
			get { return m_oLic; }
			set
			{
				m_oLic = value;
			}
		}

		public GInt16 Poradi
		{
			get { return m_oPoradi; }
			set
			{
				m_oPoradi = value;
			}
		}

		public GString EsuTxt
		{
			get { return m_oEsuTxt; }
			set
			{
				m_oEsuTxt = value;
			}
		}

		public GString ZastTxt
		{
			get { return m_oZastTxt; }
			set
			{
				m_oZastTxt = value;
			}
		}
	}
}
