/*
 * Holds one row of table wflczme, with attributes marking ChangeId as key and giving string field
 * lengths.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Ginis.DbModel {
[GTable("wflczme", DbRefresh = false, DbFromVersion = "384.0.0")]
public class ChangeRecordDto : IGDto {

	[GKey]
    public GInt16 ChangeId;
	[GLength(254, 0)]
    public GString zmena_txt;
    public GInt16 KeyValue;
	[GLength(15, 0)]
    public GString KeyString;
    public GInt32 ChangeCode;
}
}
