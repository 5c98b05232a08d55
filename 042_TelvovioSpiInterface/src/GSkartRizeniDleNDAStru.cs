/*
 * A mutable holder whose properties read and write private fields directly, with no checks or side
 * effects. Because the class is [Serializable], runtime serialization works on its fields,
 * including the auto-property backing field, so renaming a private field changes the serialized
 * form.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[Serializable]
	public class GSkartRizeniDleNDAStru
	{
		private SpicposEnum m_TypOperace;
		/// <summary>
		/// These (GString)"" initializers run first, but the constructor then sets all three to
		/// GString.Null, so a newly constructed instance holds Null here, not an empty string.
		/// </summary>
		private GString m_oIxsBaliku = (GString)"";
		private GString m_oIxp = (GString)"";
		private GString m_oIdentifikatorDA = (GString)"";
		private bool m_Zpracovano;
		/// <summary>
		/// The constructor sets neither m_DatZmenaDokSpis nor m_DatZmenaBaliku, so both start at
		/// GDateTime's default value. DatExtArch, by contrast, starts at GDateTime.Null.
		/// </summary>
		private GDateTime m_DatZmenaDokSpis;
		private GDateTime m_DatZmenaBaliku;

		public GSkartRizeniDleNDAStru()
		{
			this.IxsBaliku = GString.Null;
			this.Ixp = GString.Null;
			this.IdentifikatorDA = GString.Null;
			this.TypOperace = SpicposEnum.neurceno;
			this.Zpracovano = false;
		}

		public GString IxsBaliku
		{
			get
			{
				return this.m_oIxsBaliku;
			}
			set
			{
				this.m_oIxsBaliku = value;
			}
		}

		public GString Ixp
		{
			get
			{
				return this.m_oIxp;
			}
			set
			{
				this.m_oIxp = value;
			}
		}

		public SpicposEnum TypOperace
		{
			get
			{
				return this.m_TypOperace;
			}
			set
			{
				this.m_TypOperace = value;
			}
		}

		public GDateTime DatExtArch { get; set; } = GDateTime.Null;

		public GString IdentifikatorDA
		{
			get
			{
				return this.m_oIdentifikatorDA;
			}
			set
			{
				this.m_oIdentifikatorDA = value;
			}
		}

		public bool Zpracovano
		{
			get
			{
				return this.m_Zpracovano;
			}
			set
			{
				this.m_Zpracovano = value;
			}
		}

		public GDateTime DatZmenaDokSpis
		{
			get
			{
				return this.m_DatZmenaDokSpis;
			}
			set
			{
				this.m_DatZmenaDokSpis = value;
			}
		}

		public GDateTime DatZmenaBaliku
		{
			get
			{
				return this.m_DatZmenaBaliku;
			}
			set
			{
				this.m_DatZmenaBaliku = value;
			}
		}
	}
}
