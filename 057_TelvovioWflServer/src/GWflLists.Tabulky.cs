using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server;

/// <summary>
/// The tables the lists of GWflLists.PrehledyDoslaPosta (and .NevyrizenePisemnosti) name in their SELECTs: the table with its schema, for the GDPR columns
/// (gdpr_ginsesu, gdpr_gindesu) the table with the alias the SELECT reads it under.
/// </summary>
public partial class GWflLists
{
	private string ginctag => schemaNameSql + "ginctag";
	private string ginsepa => schemaNameSql + "ginsepa";
	private string ginsfun => schemaNameSql + "ginsfun";
	private string ginspod => schemaNameSql + "ginspod";
	private string ginszmp => schemaNameSql + "ginszmp";
	private string sslstyp => schemaNameSql + "sslstyp";
	private string wflcpio => schemaNameSql + "wflcpio";
	private string wflcsep => schemaNameSql + "wflcsep";
	private string wflczpd => schemaNameSql + "wflczpd";
	private string wfldprj => schemaNameSql + "wfldprj";
	private string wfllmai => schemaNameSql + "wfllmai";
	private string wflsinb => schemaNameSql + "wflsinb";
	private string wflsixb => schemaNameSql + "wflsixb";
	private string wflspid => schemaNameSql + "wflspid";
	private string wflspio => schemaNameSql + "wflspio";
	private string wflvkop => schemaNameSql + "wflvkop";
	// The aliases GWflLists.NevyrizenePisemnosti's SELECTs give the tables (FROM vas.wflspid wflspid, vas.wflvpid wflvpid, vas.ssltirp ssltirp).
	private const string c_VirtTableWflspid = "wflspid";
	private const string c_VirtTableWflvpid = "wflvpid";
	private const string c_VirtTableSsltirp = "ssltirp";
	// The database parameter of the notes column of the lists.
	private const string c_DatabaseParameter_ssl_sez_pozn = "ssl_sez_pozn";
	private string gdpr_ginsesu => schemaNameSql + "ginsesu gdpr_ginsesu";
	private string gdpr_gindesu => schemaNameSql + "gindesu gdpr_gindesu";
}
