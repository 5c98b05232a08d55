namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Čísla chybových textů kontrol balíku (<see cref="GBalikDto"/>) v prostředcích sestavy.
	/// </summary>
	public static class GErrorMessage
	{
		/// <summary>Rok OD/DO není ve formátu RRRR.</summary>
		public const int CarolSpisDokumentSpraRokFormaErr = 32146001;
		/// <summary>Rok skartace je menší než pravidlem nastavené minimum {0}.</summary>
		public const int CarolSpisDokumentSpraRokSkartaceMinimumErr = 32146002;
		/// <summary>Rok skartace je větší než dostupné maximum {0}.</summary>
		public const int CarolSpisDokumentSpraRokSkartation = 32146003;
		/// <summary>Rok předání do správního archivu je menší než pravidlem nastavené minimum {0}.</summary>
		public const int CarolSpisDokumentSpraRokPredaniMinimumErr = 32146004;
		/// <summary>Rok předání do správního archivu je větší než dostupné maximum {0}.</summary>
		public const int CarolSpisDokumentSpraRokPredani = 32146005;
		/// <summary>Krabice/polokrabice smí obsahovat nejvýše jednu písemnost.</summary>
		public const int CarolSpisDokumentObsahuNelzeObsahujePisemnosti = 32146006;
	}
}
