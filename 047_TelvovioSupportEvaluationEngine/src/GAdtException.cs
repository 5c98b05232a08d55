/*
 * Base of the ADT exception family: it extends GException with an optional ADT error number, its
 * text, the related GAdtCommand and a HardError flag. Subclasses call the protected constructors
 * and pass the calling assembly they captured themselves. The public constructors resolve a
 * resource-coded message against the assembly that calls them. Subclasses mostly differ only in
 * which constructors they expose and in the fixed number or HardError value they set.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public class GAdtException: GException, IGObject
	{
		/// <summary>
		/// Subclasses set this to true where the command stops the ADT core; it stays false by
		/// default.
		/// </summary>
		public bool HardError
		{
			get { return _hard_error; }
			set { _hard_error = value; }		  
		}
	
		/// <summary>
		/// GAdt command to which this exception relates
		/// </summary>
		public GAdtCommand AdtCommand
		{
			get { return _AdtCommand; }
			set { _AdtCommand = value; }		  
		}
		
		/// <summary>
		/// ADT error code e.g. -301020
		/// </summary>
		public int? AdtErrNumber
		{
			// Read-only from outside; it is null when the exception was built by a constructor
			// that does not record a number, such as the message-only ones.
			get { return _AdtErrNumber; }
		}
		
		/// <summary>
		/// ADT error string belonging to e.g. -301020 (ADT_E_INVALID_DATA)
		/// </summary>
		public string AdtErrText
		{
			get { return _AdtErrText; }
			set { _AdtErrText = value; }
		}
		
		protected bool _hard_error = false;
		
		public const string m_csResxExtendedFileName = "Exceptions";
		
		/// <summary>
		/// GAdt command to which this exception relates
		/// </summary>
		protected GAdtCommand _AdtCommand;
		
		/// <summary>
		/// ADT error code e.g. -301020
		/// </summary>
		protected int? _AdtErrNumber;
		
		/// <summary>
		/// ADT error string belonging to e.g. -301020 (ADT_E_INVALID_DATA)
		/// </summary>
		protected string _AdtErrText;

		/// <summary>
		/// Used by subclasses that have already taken Assembly.GetCallingAssembly themselves; no
		/// inner exception is attached.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected GAdtException(int code, Assembly assembly, string message): base(code, assembly, message, null)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected GAdtException(int code, Assembly assembly, string message, Exception innerException): base(code, assembly, message, innerException)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand): base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly());
			_AdtCommand = a_AdtCommand;
		}	
		
		/// <summary>
		/// Stores only the command, so AdtErrNumber and AdtErrText stay null even though code and
		/// resourceCode feed GException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtException(int code, int resourceCode, GAdtCommand a_AdtCommand, Exception innerException): base(code, Assembly.GetCallingAssembly(), PrepareMessage(resourceCode, Assembly.GetCallingAssembly()), innerException)
		{
			
			_AdtCommand = a_AdtCommand;
		}
		
		/// <summary>
		/// These forwarding constructors leave every ADT field unset: the number and the command
		/// are null, and HardError is false.
		/// </summary>
		public GAdtException(): base()
		{}
		
		public GAdtException(string message): base(message)
		{}
		
		public GAdtException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
