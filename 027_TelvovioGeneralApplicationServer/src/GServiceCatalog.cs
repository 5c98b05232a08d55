using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Katalog služeb aplikačního serveru. Aplikace při startu registruje implementace rozhraní
	/// (GServiceRegistry, GStandaloneApplication …); kód je pak získá přes <see cref="Mediate{T}()"/>.
	/// Registrace jsou komponenty GComponentCatalog procesu, takže je dává i GComponentCatalog.Mediate.
	/// Služba registrovaná továrnou vznikne při prvním požadavku a dál se sdílí. Pro server
	/// aplikační logiky vrací <see cref="Mediate{T}(GAppLogic, GAibRequestSecrets)"/> registrovanou
	/// službu, jinak třídu serveru, kterou určuje atribut ActivatedObject rozhraní, vytvořenou
	/// v kontextu a databázi volajícího serveru.
	/// </summary>
	public static class GServiceCatalog
	{
		private static Assembly ThisAssembly
		{
			get { return typeof(GServiceCatalog).Assembly; }
		}

		/// <summary>
		/// Zaregistruje (nebo nahradí) implementaci služby.
		/// </summary>
		public static void Register<T>(T service) where T : class
		{
			if (service == null)
				throw new GArgumentNullException(21000120, nameof(service));
			GComponentCatalog.ReplaceRegistration<T>(service);
		}

		/// <summary>
		/// Zaregistruje (nebo nahradí) továrnu služby; zavolá se při prvním požadavku a znovu po přechodu
		/// procesu do vyššího stupně (GComponentCatalog.RaiseToStage), jako GCompositeVault čte stupeň.
		/// </summary>
		public static void Register<T>(Func<T> factory) where T : class
		{
			if (factory == null)
				throw new GArgumentNullException(21000120, nameof(factory));
			GComponentCatalog.ReplaceRegistration<T>(factory);
		}

		/// <summary>
		/// Registrovaná služba; neregistrovaná služba je chyba.
		/// </summary>
		public static T Mediate<T>() where T : class
		{
			T service = Find<T>();
			if (service == null)
				throw new GException(21000121, ThisAssembly, typeof(T).FullName);
			return service;
		}

		/// <summary>
		/// Služba pro server aplikační logiky: registrovaná služba, jinak server aktivovaný podle
		/// atributu ActivatedObject rozhraní, který pracuje v kontextu a databázi serveru
		/// <paramref name="appLogic"/> (null = v kontextu volání). Tajemství <paramref name="secrets"/>
		/// dostane aktivovaný konektor AIB (IGAppLogicExternal, IGConfigurable) jako GAibLocalRealProxy.
		/// </summary>
		public static T Mediate<T>(GAppLogic appLogic, GAibRequestSecrets secrets = default(GAibRequestSecrets)) where T : class
		{
			T service = Find<T>();
			if (service != null)
				return service;
			if (!typeof(T).IsDefined(typeof(ActivatedObjectAttribute), false))
				throw new GException(21000121, ThisAssembly, typeof(T).FullName);

			object instance = new GServerActivator().CreateLocalInstance(typeof(T));
			var handed = secrets.GetSecrets().Cast<ISecret>().ToImmutableArray();
			if (!handed.IsEmpty && instance is Telvovio.App.Core.IGConfigurable configurable)
				configurable.Configure(handed);
			GAppLogic server = instance as GAppLogic;
			if (server != null && appLogic != null)
				server.SetParent(appLogic);
			return (T)instance;
		}

		private static T Find<T>() where T : class
		{
			return GComponentCatalog.Mediate<T>(false);
		}
	}
}
