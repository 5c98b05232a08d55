using System.Linq;

namespace Telvovio.General
{
    /// <summary>
    /// Volba zápisu odpovědi adaptéru: pojmenovaná hodnota. Textové volby jsou hlavičky odpovědi,
    /// ostatní řídí zápis (ResponseStatusCode, TrySkipIisCustomErrors, ClearError).
    /// </summary>
    public abstract class AdapterOption
    {
        public const string ResponseStatusCode = nameof(ResponseStatusCode);
        public const string TrySkipIisCustomErrors = nameof(TrySkipIisCustomErrors);
        public const string ClearError = nameof(ClearError);

        protected AdapterOption(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public sealed class OptionBase<T> : AdapterOption
        {
            public OptionBase(string name, T value) : base(name)
            {
                Value = value;
            }

            public T Value { get; }

            public override string ToString() => Name + "=" + Value;
        }

        public static AdapterOption Option<T>(string name, T value)
        {
            return new OptionBase<T>(name, value);
        }

        /// <summary>Hlavička odpovědi (textová volba).</summary>
        public static AdapterOption Header(string name, string value)
        {
            return new OptionBase<string>(name, value);
        }

        /// <summary>
        /// Najde volbu daného jména a typu; když je, dá její hodnotu do value a vrátí true, jinak
        /// value nezmění.
        /// </summary>
        public static bool IsPresent<T>(string name, AdapterOption[] options, ref T value)
        {
            OptionBase<T> option = options?.OfType<OptionBase<T>>().LastOrDefault(o => o.Name == name);
            if (option == null)
                return false;
            value = option.Value;
            return true;
        }
    }
}
