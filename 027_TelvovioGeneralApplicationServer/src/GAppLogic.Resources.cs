namespace Telvovio.General.ApplicationServer
{
	public partial class GAppLogic
	{
		/// <summary>
		/// Text zdroje s daným číslem: texty modulu leží v assembly jeho serverů (chybí-li, text
		/// ukáže číslo a argumenty).
		/// </summary>
		protected string GetResourceText(int code, params object[] args)
		{
			return GResources.GetResourceText(GetType().Assembly, code, args);
		}

		/// <summary>Text zdroje daného jména z assembly modulu (chybí-li, jméno samo).</summary>
		protected string GetResourceText(string name)
		{
			return GResources.GetResourceText(GetType().Assembly, name);
		}

		/// <summary>Text zdroje s daným číslem z assembly typu T.</summary>
		protected string GetResourceText<T>(int code, params object[] args)
		{
			return GResources.GetResourceText(typeof(T).Assembly, code, args);
		}
	}
}
