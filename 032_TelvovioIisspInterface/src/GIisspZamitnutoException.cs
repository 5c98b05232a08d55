using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	/// <summary>
	/// Vyjimka signalizujici zamitnuti (veto) operace nekterou z registrovanych akceptorovych komponent
	/// </summary>
	[Serializable()]
  public class GIisspZamitnutoException : GNonFatalException
  {
    /// <summary>
    /// Constructor
    /// </summary>
	  public GIisspZamitnutoException()
		  : base()
	  {
	  }

    /// <summary>
    /// Constructor
    /// </summary>
    public GIisspZamitnutoException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public GIisspZamitnutoException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Constructor 
    /// </summary>
    protected GIisspZamitnutoException(SerializationInfo serializationInfo, StreamingContext streamingContext)
      : base(serializationInfo, streamingContext)
    {
    }
  }

	/// <summary>
	/// Invalid data submitted by event object (or its target ID, Sender or code parameter IDs)
	/// </summary>
	[Serializable()]
	public class GIisspDataException : GNonFatalException
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspDataException()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspDataException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspDataException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public GIisspDataException(EIisspErrorCode code, EGinisExceptionCode resourceCode, params object[] parameters)
			: base((int)code, (int)resourceCode, parameters)
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		protected GIisspDataException(SerializationInfo serializationInfo, StreamingContext streamingContext)
			: base(serializationInfo, streamingContext)
		{
		}
	}


	/// <summary>
	/// Exception that can appear in initialization step after notification call to Iissp.
	/// It signalizuje that not the Server but the Client should display message during Client initialization.
	/// If any other component sent this message then it is an error.
	/// </summary>
	[Serializable]
	public class GIisspNoDisplayException : GNonFatalException
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspNoDisplayException()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspNoDisplayException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspNoDisplayException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		protected GIisspNoDisplayException(SerializationInfo serializationInfo, StreamingContext streamingContext)
			: base(serializationInfo, streamingContext)
		{
		}
	}

	/// <summary>
	/// Vyjimka signalizujici Warning situace
	/// </summary>
	[Serializable()]
	public class GIisspWarningException : GNonFatalException
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspWarningException()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspWarningException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GIisspWarningException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		protected GIisspWarningException(SerializationInfo serializationInfo, StreamingContext streamingContext)
			: base(serializationInfo, streamingContext)
		{
		}
	}


}
