namespace Telvovio.Isep.Interface
{
	// The operations of the offence register, one binding each, as the gateway (031 MikesWS) offers them.

	public interface IGIsepOpisPrestupkuBinding
	{
		OpisPrestupkuVystupType IsepOpisPrestupku(OpisPrestupkuVstupType parametry);
	}

	public interface IGIsepZapisPrestupkuBinding
	{
		ZapisPrestupkuVystupType IsepZapisPrestupku(ZapisPrestupkuVstupType parametry);
	}

	public interface IGIsepZmenaPrestupkuBinding
	{
		ZmenaPrestupkuVystupType IsepZmenaPrestupku(ZmenaPrestupkuVstupType parametry);
	}

	public interface IGIsepZruseniPrestupkuBinding
	{
		ZruseniPrestupkuVystupType IsepZruseniPrestupku(ZruseniPrestupkuVstupType parametry);
	}

	public interface IGIsepZmenaStavuBlokaceBinding
	{
		ZmenaStavuBlokaceVystupType IsepZmenaStavuBlokace(ZmenaStavuBlokaceVstupType parametry);
	}
}
