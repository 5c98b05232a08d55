/*
 * Exception, non-fatal by its base type, that carries a GInt32 code, a GString Slovo and,
 * optionally, a GEkoCfuItem, alongside the localization and resource codes handled by
 * GNonFatalException. Constructors that take no assembly pass the calling assembly to the base.
 * GetObjectData writes only Slovo and Code, and the serialization constructor reads only those
 * back, so ErrorItem stays null after a round trip.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Telvovio.General;


namespace Telvovio.Eko.Interface
{

	[Serializable]
	public class GNapovedaDatoveVetyException : GNonFatalException
	{
		GEkoCfuItem m_ErrorItem = null;
		GInt32 m_Code = null;
		GString m_Slovo = null;

		/// <summary>
		/// NoInlining keeps this constructor in its own stack frame, so Assembly.GetCallingAssembly
		/// reports the assembly that called it and not one further up the stack.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GNapovedaDatoveVetyException(int localization, int resourceCode, GInt32 code, GString slovo) : base(localization, resourceCode, Assembly.GetCallingAssembly())
		{
			m_Slovo = slovo;
			m_Code = code;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GNapovedaDatoveVetyException(int localization, int resourceCode, Assembly assembly, GInt32 code, GString slovo, GEkoCfuItem cfuItem)
			: base(localization, resourceCode, assembly)
		{
			m_Slovo = slovo;
			m_Code = code;
			m_ErrorItem = cfuItem;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GNapovedaDatoveVetyException(int localization, int resourceCode, GInt32 code, GString slovo, GEkoCfuItem cfuItem) : this(localization, resourceCode, Assembly.GetCallingAssembly(), code, slovo, cfuItem)
		{
			m_ErrorItem = cfuItem;
		}

		public GEkoCfuItem ErrorItem
		{
			get
			{
				return m_ErrorItem;
			}
		}

		public GInt32 ErrorCode
		{
			get
			{
				return m_Code;
			}
		}

		public GString Slovo
		{
			get
			{
				return m_Slovo;
			}
		}

		protected GNapovedaDatoveVetyException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_Slovo = info.GetString(@"Slovo");
			m_Code = info.GetInt32(@"Code");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(@"Slovo", m_Slovo);
			info.AddValue(@"Code", (int)m_Code);
		}
	}
}
