/*
 * Extension Add for string dictionaries: looks up a text resource by numeric code in this assembly
 * and stores it under the key, but only when the key is not yet present.
 */
namespace Telvovio.Adm.Server;

using Telvovio.General;
using System.Collections.Generic;
using System.Reflection;

public static class GDictionaryExtensions
{
    public static void Add(this Dictionary<string, string> a_dictionary, string a_key, int a_resource_code)
    {
        if (!a_dictionary.ContainsKey(a_key)) // Kontrola existence klíče
        {
            string resource = GResources.GetResourceText(ThisAssembly, a_resource_code, true);
            a_dictionary.Add(a_key, resource);
        }
    }

	private static Assembly ThisAssembly {
		get {
			return typeof(GDictionaryExtensions).Assembly;
		}
	}
}
