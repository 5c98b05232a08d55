using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	#region doc
	/// <summary>
	/// Provides static methods used in management of an initial sequence.
	/// </summary>
	#endregion
	public class GInitialSequence : IGObject
	{
		#region doc
		/// <summary>
		/// Contains the list of all <see cref="IGInitialSequenceStep"/>s.
		/// </summary>
		#endregion
		[ImportMany( typeof( IGInitialSequenceStep ) )]
		IEnumerable<Lazy<IGInitialSequenceStep, IGInitialSequenceStepMetadata>> m_oUnorderedSteps { get; set; }

		#region doc
		/// <summary>
		/// Gets an array of imported instances of classes which implement <see cref="IGInitialSequenceStep"/> ordered by their <see cref="IGInitialSequenceStepMetadata.Order"/> property.
		/// </summary>
		#endregion
		public static Lazy<IGInitialSequenceStep, IGInitialSequenceStepMetadata>[] Steps
		{
			get
			{
				if ( m_oSteps == null )
				{
					InitializeSteps();
				}
				return m_oSteps;
			}
		}

		/// <summary>
		/// Gets a value which specifies the executing assemblies' path.
		/// </summary>
		public static string CurrentPath
		{
			get
			{
				if ( m_sCurrentPath == null )
				{
					// The CodeBase is a URI; it is unescaped so that paths containing spaces or
					// similar characters resolve to real directories.
					var uri = new UriBuilder( ThisAssembly.CodeBase );
					m_sCurrentPath = Path.GetDirectoryName( Uri.UnescapeDataString( uri.Path ) );
				}
				return m_sCurrentPath;
			}
		}

		/// <summary>
		/// Gets an assembly in which the <see cref="GInitialSequence"/> class is defined.
		/// </summary>
		static Assembly ThisAssembly
		{
			get
			{
				return typeof( GInitialSequence ).Assembly;
			}
		}

		#region doc
		/// <summary>
		/// Executes the <see cref="IGInitialSequenceStep"/> which should be executed at this current state.
		/// </summary>
		/// <param name="context">
		/// A <see cref="GInitialSequenceContext"/> instance which contains current execution context.
		/// </param>
		/// <returns>
		/// A <see cref="GInitialSequenceResult"/> value which is return by <see cref="IGInitialSequenceStep"/> which was executed.
		/// </returns>
		[SuppressMessage( "Reliability", "CA2000:Dispose objects before losing scope", Justification = "Proces will end anyway..." )]
		[SuppressMessage( "Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Process will end anyway..." )]
		#endregion
		public static GInitialSequenceResult Execute( GInitialSequenceContext context )
		{
			GInitialSequenceResult result;
			try
			{
				// A null current step searches from the start of the ordered list, so each call
				// runs the first required step in order.
				IGInitialSequenceStep step = GetNextStep( null, context?.RequiredSteps );

				if ( step == null )
				{
					// When no required step is left, the sequence reports success and passes the
					// parameters through unchanged.
					result = new GInitialSequenceResult( InitialSequenceResult.Success, GInitialSequenceResult.SequenceFinishedSender, context?.Parameters );
					return result;
				}

				// Parameters are snapshotted before the step runs so that the step's output can be
				// compared against them for changes.
				var oldContext = context == null ? null : GInitialSequenceCommon.Clone( context.Parameters );
				var stepResult = step.Execute( context );
				if ( stepResult != null )
				{
					stepResult.ContextChanged = GInitialSequenceCommon.Differs( oldContext, stepResult.OutputParameters );
				}
				return stepResult;
			}
			catch ( Exception ex )
			{
				var gex = ex as GException;
				if ( gex == null )
				{
					// Non-G exceptions are wrapped so callers always receive a
					// GInitialSequenceResult carrying a GException.
					gex = new GException( 23200112, ThisAssembly, ex );
				}
				else if ( IsMarkedAsNotCatchable( gex ) )
				{
					// Marked exceptions skip conversion to a result and propagate to the caller.
					throw gex;
				}
				result = new GInitialSequenceResult( gex );
			}

			return result;
		}

		#region doc
		/// <summary>
		/// Gets the next <see cref="Lazy"/>of <see cref="IGInitialSequenceStep"/> instance.
		/// </summary>
		/// <param name="currentStep">
		/// The current step which hasn't been executed yet.
		/// </param>
		/// <param name="requiredSteps">
		/// The collection of required steps
		/// </param>
		/// <returns>
		/// An <see cref="IGInitialSequenceStep"/> instance.
		/// </returns>
		#endregion
		public static IGInitialSequenceStep GetNextStep( IGInitialSequenceStep currentStep, List<string> requiredSteps )
		{
			IGInitialSequenceStep returnStep = null;
			var steps = Steps;
			if ( steps != null )
			{
				var deriving = false;
				for ( var i = 0; i < steps.Length; i++ )
				{
					// Phase one finds where to start. Phase two returns the first later step whose
					// full type name is in requiredSteps.
					if ( !deriving ) // hledam takovy aktualni step, od ktereho se budu v iteraci odvijet dal
					{
						if ( currentStep == null || currentStep.GetType() == steps[ i ].Metadata.StepType )
						{
							deriving = true;
							if ( currentStep != null )
							{
								// The matching current step itself is skipped, so the search
								// begins at the step after it.
								continue;
							}
						}
					}

					if ( deriving )
					{
						// A null requiredSteps list never matches, so the method returns null and
						// the sequence counts as finished.
						if (requiredSteps != null && requiredSteps.Contains(steps[i].Metadata.StepType.FullName))
                        {
							returnStep = steps[i].Value;
							break;
						}
					}
				}
			}
			return returnStep;
		}

		#region doc
		/// <summary>
		/// The key(value) which is used for marking an <see cref="GException"/>'s <see cref="GException.AdditionalData"/> property as not catchable,
		/// </summary>
		#endregion
		const string m_csNotCatchableKey = "InitialSequenceNotCatchable";

		#region doc
		/// <summary>
		/// Marks the specified <paramref name="exception"/> instance's <see cref="GException.AdditionalData"/> with <see cref="m_csNotCatchableKey"/>.
		/// </summary>
		/// <param name="exception">
		/// An instance of <see cref="GException"/> class which should be marked.
		/// </param>
		#endregion
		public static void MarkAsNotCatchable( GException exception )
		{
			if ( exception != null )
			{
				// Overwrites any existing value with true, so a key previously set to false is
				// also marked.
				if ( exception.AdditionalData.ContainsKey( m_csNotCatchableKey ) )
				{
					exception.AdditionalData[ m_csNotCatchableKey ] = true;
					return;
				}

				exception.AdditionalData.Add( m_csNotCatchableKey, true );
			}
		}

		#region doc
		/// <summary>
		/// Determines whether the specified <paramref name="exception"/> instance's <see cref="GException.AdditionalData"/> contains <see cref="m_csNotCatchableKey"/>.
		/// </summary>
		/// <param name="exception">
		/// An instance of <see cref="GException"/> class which should be checked.
		/// </param>
		/// <returns>
		/// True if the <paramref name="exception"/> instance's <see cref="GException.AdditionalData"/> contains <see cref="m_csNotCatchableKey"/>; otherwise false.
		/// </returns>
		#endregion
		public static bool IsMarkedAsNotCatchable( GException exception )
		{
			// Only a boolean true counts as marked; a missing key or a value of another type
			// returns false.
			return exception != null && exception.AdditionalData.TryGetValue( m_csNotCatchableKey, out object value ) && value is bool && (bool)value;
		}

		static readonly string[] m_casAssembliesWithSteps =
		{
			"Telvovio.Eko.Client.dll",
			"Telvovio.Eko.WebClient.dll",
			"Telvovio.Fuc.WebClient.dll",
			"Telvovio.General.WebApplication.dll",
			"Telvovio.Kdf.WebClient.dll",
			"Telvovio.Ssl.Client.dll",
			"Telvovio.Spi.Client.dll",
			"Telvovio.Maj.Client.dll",
			"Telvovio.Ucr.WebClient.dll",
			"Telvovio.Uka.WebClient.dll",
			"Telvovio.Xrg.WebPortal.dll",
			"Telvovio.Ipa.WebClient.dll",
			"Telvovio.Adm.Client.dll",
			"Telvovio.Adx.Client.dll",
			"Telvovio.Vfp.Client.dll",
			"Telvovio.Evz.Client.dll",
			"Telvovio.Epo.Client.dll",
			"Telvovio.Uda.Client.dll",
			"Telvovio.Tools.JarvisWebApp.dll",
		};

		static readonly object m_coStaticLock = new object();
		static volatile Lazy<IGInitialSequenceStep, IGInitialSequenceStepMetadata>[] m_oSteps = null;

		static string m_sCurrentPath = null;

		//------------------------------------------------------------------------------
		static void InitializeSteps()
		{
			try
			{
				// The lock serializes composition, but the null check in Steps runs outside the
				// lock, so concurrent first readers may each compose again.
				lock ( m_coStaticLock )
				{
					var container = new CompositionContainer( GetAggregateCatalog() );
					var initialSequence = new GInitialSequence();
					AttributedModelServices.ComposeParts( container, initialSequence );
					var steps = initialSequence.m_oUnorderedSteps;
					// OrderBy is stable, so steps with equal Order keep the order in which MEF
					// imported them.
					m_oSteps = steps.OrderBy( ( step ) => step.Metadata.Order ).ToArray();
				}
			}
			catch ( Exception ex )
			{
				if ( !( ex is GException ) )
				{
					ex = new GException( 23200109, ThisAssembly, ex );
				}
				// Any failure during composition reaches the caller as a GException.
				throw ex;
			}
		}

		//------------------------------------------------------------------------------
		static AggregateCatalog GetAggregateCatalog()
		{
			try
			{
				var catalog = new AggregateCatalog();

				// This assembly is always scanned; the listed module assemblies are scanned only
				// if present beside it.
				var assemblyCatalog = new AssemblyCatalog( ThisAssembly );
				catalog.Catalogs.Add( assemblyCatalog );

				var fullPath = string.Empty;
				foreach ( var fileName in m_casAssembliesWithSteps )
				{
					fullPath = Path.Combine( CurrentPath, fileName );

					// Missing modules are skipped silently, so the steps available depend on which
					// assemblies are deployed.
					if ( File.Exists( fullPath ) )
					{
						assemblyCatalog = new AssemblyCatalog( fullPath );
						catalog.Catalogs.Add( assemblyCatalog );
					}
				}

				return catalog;
			}
			catch ( Exception ex )
			{
				throw new GException( 23200110, ThisAssembly, ex );
			}
		}
	}
}
