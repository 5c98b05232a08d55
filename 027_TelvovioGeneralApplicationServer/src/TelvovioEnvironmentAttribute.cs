using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Popis prostředí serveru číselníku: DTO řádku a typová tabulka, kterou server vrací, zda se
	/// data smějí držet v cache, popis zdroje a jméno konfigurace.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class TelvovioEnvironmentAttribute : Attribute
	{
		public TelvovioEnvironmentAttribute(Type dtoType)
			: this(dtoType, null)
		{
		}

		public TelvovioEnvironmentAttribute(Type dtoType, Type dataTableType)
		{
			DtoType = dtoType;
			DataTableType = dataTableType;
			UseCaching = true;
		}

		/// <summary>Server číselníku, jehož data smí číst jen funkce functionId.</summary>
		public TelvovioEnvironmentAttribute(Type dtoType, Type dataTableType, Telvovio.Security.FUNCTION_ID functionId)
			: this(dtoType, dataTableType)
		{
			FunctionId = functionId;
		}

		public Telvovio.Security.FUNCTION_ID? FunctionId { get; }

		public Type DtoType { get; }

		public Type DataTableType { get; }

		/// <summary>Data serveru se smějí držet v cache (výchozí).</summary>
		public bool UseCaching { get; set; }

		public string Description { get; set; }

		public string ConfigurationName { get; set; }
	}
}

namespace Telvovio.Security
{
	/// <summary>Funkce (agenda), k níž patří data serveru číselníku.</summary>
	public enum FUNCTION_ID
	{
		SOC
	}
}
