/*
 * Holds the fixed option keys, flag values, result codes and reserved tag strings that the rest of
 * the program passes around, plus one static lookup that turns a negative numeric error code into
 * a readable message. The constants come in small groups, and the groups reuse the same small
 * numbers. For example, 0 is FP_NO_STRATEGY, FP_PRIMARY_ONLY, FP_NORMAL_OPEN and
 * FP_QUERY_RESULT_CODE_OK, so a bare value only has meaning next to the group it came from. The
 * class keeps no state, so GetErrorText can be called in any order and from any thread.
 */
namespace Telvovio.Support.Dms {
	/// <summary>
	/// Every member is const or static, so there is nothing to construct or share. C# copies const
	/// values into each calling assembly at compile time, so a caller built against an older value
	/// keeps it until that caller is rebuilt.
	/// </summary>
	public class FPAPI_Const {
		/// <summary>
		/// These option keys are plain lowercase text names, not numbers. A misspelled key is still
		/// a valid string and is not caught by the compiler, so code should use these fields rather
		/// than literals.
		/// </summary>
		public const string FP_OPTION_BUFFERSIZE = "buffersize";
		public const string FP_OPTION_TIMEOUT = "timeout";
		public const string FP_OPTION_RETRYCOUNT = "retrycount";
		public const string FP_OPTION_RETRYSLEEP = "retrysleep";
		public const string FP_OPTION_MAXCONNECTIONS = "maxconnections";
		public const string FP_OPTION_ENABLE_MULTICLUSTER_FAILOVER = "multiclusterfailover";
		public const string FP_OPTION_DEFAULT_COLLISION_AVOIDANCE = "collisionavoidance";
		public const string FP_OPTION_PREFETCH_SIZE = "prefetchsize";
		public const string FP_OPTION_CLUSTER_NON_AVAIL_TIME = "clusternonavailtime";
		public const string FP_OPTION_PROBE_LIMIT = "probetimelimit";
		/// <summary>
		/// This key mixes an underscore into an otherwise run-together style ("embedding_threshold"
		/// next to "prefetchsize"), so it must be copied exactly rather than retyped by pattern.
		/// </summary>
		public const string FP_OPTION_EMBEDDED_DATA_THRESHOLD = "embedding_threshold";
		public const string FP_OPTION_OPENSTRATEGY = "openstrategy";
		/// <summary>
		/// The five multicluster strategy keys and the five cluster keys below follow one pattern:
		/// the prefix, then an operation (read, write, delete, exists, query), then "_strategy" or
		/// "_clusters".
		/// </summary>
		public const string FP_OPTION_MULTICLUSTER_READ_STRATEGY = "multicluster_read_strategy";
		public const string FP_OPTION_MULTICLUSTER_WRITE_STRATEGY = "multicluster_write_strategy";
		public const string FP_OPTION_MULTICLUSTER_DELETE_STRATEGY = "multicluster_delete_strategy";
		public const string FP_OPTION_MULTICLUSTER_EXISTS_STRATEGY = "multicluster_exists_strategy";
		public const string FP_OPTION_MULTICLUSTER_QUERY_STRATEGY = "multicluster_query_strategy";
		public const string FP_OPTION_MULTICLUSTER_READ_CLUSTERS = "multicluster_read_clusters";
		public const string FP_OPTION_MULTICLUSTER_WRITE_CLUSTERS = "multicluster_write_clusters";
		public const string FP_OPTION_MULTICLUSTER_DELETE_CLUSTERS = "multicluster_delete_clusters";
		public const string FP_OPTION_MULTICLUSTER_EXISTS_CLUSTERS = "multicluster_exists_clusters";
		public const string FP_OPTION_MULTICLUSTER_QUERY_CLUSTERS = "multicluster_query_clusters";

		/// <summary>
		/// The strategy values form a run from 0 to 2. FP_NO_STRATEGY shares the value 0 with
		/// FP_PRIMARY_ONLY and FP_NORMAL_OPEN, so a switch over these bytes should handle only one
		/// group at a time.
		/// </summary>
		public const byte FP_NO_STRATEGY = (byte) 0;
		public const byte FP_FAILOVER_STRATEGY = (byte) 1;
		public const byte FP_REPLICATION_STRATEGY = (byte) 2;

		/// <summary>
		/// These four values run from 0 to 3 with no gaps, and each is one byte.
		/// </summary>
		public const byte FP_PRIMARY_ONLY = (byte) 0;
		public const byte FP_PRIMARY_AND_PRIMARY_REPLICA_CLUSTER_ONLY = (byte) 1;
		public const byte FP_NO_REPLICA_CLUSTERS = (byte) 2;
		public const byte FP_ALL_CLUSTERS = (byte) 3;

		/// <summary>
		/// There are two open modes, 0 and 1, declared as byte like the strategy groups above.
		/// </summary>
		public const byte FP_NORMAL_OPEN = (byte) 0;
		public const byte FP_LAZY_OPEN = (byte) 1;

		/// <summary>
		/// 102400 is 100 × 1024. It is an int because it does not fit in a byte or short field like
		/// its neighbours.
		/// </summary>
		public const int FP_OPTION_EMBEDDED_DATA_MAX_SIZE = 102400;

		/// <summary>
		/// These two are short rather than byte and start at 1, not 0. A zero short therefore
		/// matches neither name.
		/// </summary>
		public const short FP_OPEN_ASTREE = 1;
		public const short FP_OPEN_FLAT = 2;

		/// <summary>
		/// Zero here means an options word with no bits set. It can be combined with the int flags
		/// below without changing them.
		/// </summary>
		public const byte FP_OPTION_DEFAULT_OPTIONS = (byte) 0;
		/// <summary>
		/// The mask 15 is binary 1111. The three calc-ID values 1, 2 and 3 fit inside it, while
		/// every flag from 16 to 512 is a single bit above it, so one calc-ID value and any set of
		/// flags can share one int. For example, 3 | 32 | 256 = 291, and 291 &amp; 15 gives back 3.
		/// </summary>
		public const int FP_OPTION_CALCID_MASK = 15;
		/// <summary>
		/// The calc-ID values are plain numbers inside the mask, not separate bits: 1 | 2 = 3,
		/// which is FP_OPTION_SERVER_CALCID_STREAMING. Only one of them should be ORed into an
		/// options word.
		/// </summary>
		public const int FP_OPTION_CLIENT_CALCID = 1;
		public const int FP_OPTION_CLIENT_CALCID_STREAMING = 2;
		public const int FP_OPTION_SERVER_CALCID_STREAMING = 3;
		/// <summary>
		/// Each value from 16 to 512 is a distinct power of two (16, 32, 64, 128, 256, 512).
		/// Testing (options &amp; flag) != 0 therefore isolates one flag. Nothing here stops a
		/// caller from setting the enable and disable collision bits (64 and 128) together.
		/// </summary>
		public const int FP_OPTION_CALCID_NOCHECK = 16;
		public const int FP_OPTION_ENABLE_DUPLICATE_DETECTION = 32;
		public const int FP_OPTION_ENABLE_COLLISION_AVOIDANCE = 64;
		public const int FP_OPTION_DISABLE_COLLISION_AVOIDANCE = 128;
		public const int FP_OPTION_EMBED_DATA = 256;
		public const int FP_OPTION_LINK_DATA = 512;

		/// <summary>
		/// The copy options are bits 1 and 2, so both together give 3, and 0 means neither.
		/// </summary>
		public const byte FP_OPTION_NO_COPY_OPTIONS = (byte) 0;
		public const byte FP_OPTION_COPY_BLOBDATA = (byte) 1;
		public const byte FP_OPTION_COPY_CHILDREN = (byte) 2;

		/// <summary>
		/// There are two time-string formats, 0 and 1, each a byte.
		/// </summary>
		public const byte FP_OPTION_SECONDS_STRING = (byte) 0;
		public const byte FP_OPTION_MILLISECONDS_STRING = (byte) 1;

		/// <summary>
		/// This is a single delete option with the value 1, on its own rather than in a run.
		/// </summary>
		public const byte FP_OPTION_DELETE_PRIVILEGED = (byte) 1;

		/// <summary>
		/// This constant is declared as a byte like the option groups, not as an int.
		/// </summary>
		public const byte FPPOOL_INFO_VERSION = (byte) 2;

		/// <summary>
		/// The query result codes are byte where the value is 0 to 4, and sbyte where it is -1 or
		/// 99. A byte cannot hold -1, and 99 fits within the sbyte range of -128 to 127. Mixing
		/// these types in one switch relies on C# implicit widening to int.
		/// </summary>
		public const byte FP_QUERY_RESULT_CODE_OK = 0;
		public const byte FP_QUERY_RESULT_CODE_INCOMPLETE = 1;
		public const byte FP_QUERY_RESULT_CODE_COMPLETE = 2;
		public const byte FP_QUERY_RESULT_CODE_END = 3;
		public const byte FP_QUERY_RESULT_CODE_ABORT = 4;
		public const sbyte FP_QUERY_RESULT_CODE_ERROR = -1;
		public const sbyte FP_QUERY_RESULT_CODE_PROGRESS = 99;
		/// <summary>
		/// There are two query types, 1 and 2, and neither is 0.
		/// </summary>
		public const byte FP_QUERY_TYPE_EXISTING = 1;
		public const byte FP_QUERY_TYPE_DELETED = 2;

		/// <summary>
		/// An unbounded start is 0 (byte) and an unbounded end is -1 (sbyte). The two ends of a
		/// range use different sentinel values and types.
		/// </summary>
		public const byte FP_QUERY_START_TIME_UNBOUNDED = 0;
		public const sbyte FP_QUERY_END_TIME_UNBOUNDED = -1;

		/// <summary>
		/// The three retention markers are 0, -1 and -2. The two negative ones need sbyte for the
		/// same reason as the query codes above.
		/// </summary>
		public const byte FP_NO_RETENTION_PERIOD = 0;
		public const sbyte FP_INFINITE_RETENTION_PERIOD = -1;
		public const sbyte FP_DEFAULT_RETENTION_PERIOD = -2;

		/// <summary>
		/// A stream end is -1, so a read loop comparing against this must use a signed type.
		/// </summary>
		public const sbyte FP_STREAM_EOF = -1;
		/// <summary>
		/// Unlike the other option keys, this string equals its own field name in uppercase.
		/// </summary>
		public const string FP_OPTION_STREAM_STRICT_MODE = "FP_OPTION_STREAM_STRICT_MODE";

		public const byte FP_VERSION_FPLIBRARY_DLL = (byte) 1;
		public const byte FP_VERSION_FPLIBRARY_JAR = (byte) 2;

		/// <summary>
		/// The error classes run from 1 to 3 and have no 0 entry.
		/// </summary>
		public const byte FP_NETWORK_ERRORCLASS = 1;
		public const byte FP_SERVER_ERRORCLASS = 2;
		public const byte FP_CLIENT_ERRORCLASS = 3;

		// -- boolean strings ---------------------------------------------
		public const string FP_TRUE = "true";
		/// <summary>
		/// The booleans are lowercase text, so comparisons against other spellings depend on the
		/// comparison mode the caller chooses.
		/// </summary>
		public const string FP_FALSE = "false";

		// -- Operation type strings --------------------------------------
		public const string FP_READ = "read";
		/// <summary>
		/// Operation names are lowercase verbs used as text keys, not numbers.
		/// </summary>
		public const string FP_WRITE = "write";
		public const string FP_DELETE = "delete";
		public const string FP_PURGE = "purge";
		public const string FP_EXIST = "exist";

		// -- Reserved tag names ------------------------------------------
		public const string FP_CLIPENUMERATION = "clip-enumeration";
		/// <summary>
		/// Reserved tag names are lowercase and some contain hyphens, such as "clip-enumeration"
		/// and "privileged-delete".
		/// </summary>
		public const string FP_RETENTION = "retention";
		public const string FP_BLOBNAMING = "blobnaming";
		public const string FP_MONITOR = "monitor";
		public const string FP_DELETIONLOGGING = "deletionlogging";
		public const string FP_PRIVILEGEDDELETE = "privileged-delete";
		public const string FP_POOL_POOLMAPPINGS = "poolmappings";

		/// <summary>
		/// These capability words are lowercase, except FP_MD5 and FP_MG below, which are
		/// uppercase.
		/// </summary>
		public const string FP_COMPLIANCE = "compliance";
		public const string FP_ALLOWED = "allowed";
		public const string FP_SUPPORTED = "supported";
		public const string FP_UNSUPPORTED = "unsupported";
		public const string FP_DUPLICATEDETECTION = "duplicate-detection";
		/// <summary>
		/// FP_DEFAULT and FP_RETENTION_DEFAULT both hold "default". A string comparison cannot tell
		/// them apart, so context decides which one is meant.
		/// </summary>
		public const string FP_DEFAULT = "default";
		public const string FP_SUPPORTED_SCHEMES = "supported-schemes";
		public const string FP_MD5 = "MD5";
		public const string FP_MG = "MG";

		public const string FP_POOLS = "pools";
		public const string FP_PROFILES = "profiles";

		/// <summary>
		/// FP_EVENT_BASED_RETENTION is the short string "ebr", while FP_RETENTION_HOLD is
		/// hyphenated.
		/// </summary>
		public const string FP_MODE = "mode";
		public const string FP_EVENT_BASED_RETENTION = "ebr";
		public const string FP_RETENTION_HOLD = "retention-hold";

		/// <summary>
		/// The four retention limit names are run-together lowercase words, and
		/// FP_RETENTION_MIN_MAX is hyphenated.
		/// </summary>
		public const string FP_FIXED_RETENTION_MIN = "fixedminimum";
		public const string FP_FIXED_RETENTION_MAX = "fixedmaximum";
		public const string FP_VARIABLE_RETENTION_MIN = "variableminimum";
		public const string FP_VARIABLE_RETENTION_MAX = "variablemaximum";
		public const string FP_RETENTION_DEFAULT = "default";
		public const string FP_RETENTION_MIN_MAX = "min-max";
		public const string FP_VALUE = "value";

		//
		// Error codes returned in FPResult.
		//
		public static string GetErrorText(int errcode) {

			// msg starts empty and is returned unchanged when no branch matches. An unlisted code,
			// such as -10028, zero or any positive value, yields an empty string rather than an
			// exception.
			string msg = "";
			// The lookup is a linear if/else chain over fixed negative codes in four bands: -10001
			// to -10045, -10101 to -10103, -10151 to -10164 and -10201 to -10216. Each value
			// appears once, so branch order does not change the result. Each message starts with
			// the symbolic name from the inline comment, then a space, then the description, so
			// -10020 returns text beginning "FP_NO_POOL_ERR It was not possible".
			if (errcode == -10001 /*FP_INVALID_NAME*/) {
				msg = "FP_INVALID_NAME The name that you have used is not XML compliant.";
			} else if (errcode == -10002 /*FP_UNKNOWN_OPTION*/) {
				msg = "FP_UNKNOWN_OPTION You have used an unknown option name with FPPool_SetIntOption() or FPPool_GetIntOption().";
			}
			else if (errcode == -10003/*FP_NOT_SEND_REQUEST_ERR*/) {
				msg = "FP_NOT_SEND_REQUEST_ERR An error occurred when you sent a request to the server. This internal error was generated because the server could not accept the request packet. Verify all LAN connections and try again.";
			}
			else if (errcode == -10004/*FP_NOT_RECEIVE_REPLY_ERR*/) {
				msg = "FP_NOT_RECEIVE_REPLY_ERR No reply was received from the server. This internal error was generated because the server did not send a reply to the request packet. Verify all LAN connections and try again.";
			}
			else if (errcode == -10005/*FP_SERVER_ERR*/) {
				msg = "FP_SERVER_ERR The server reports an error. An internal error on the server occurred. Try again.";
			}
			else if (errcode == -10006/*FP_PARAM_ERR*/) {
				msg = "FP_PARAM_ERR You have used an incorrect or unknown parameter.";
			}
			else if (errcode == -10007/*FP_PATH_NOT_FOUND_ERR*/) {
				msg = "FP_PATH_NOT_FOUND_ERR This path does not correspond to a file or directory on the client system. The path in one of your parameters does not point to an existing file or directory. Verify the path in your code.";
			}
			else if (errcode == -10008/*FP_CONTROLFIELD_ERR*/) {
				msg = "FP_CONTROLFIELD_ERR The server reports that the operation generated a “Controlfield missing” error. This internal error was generated because the required control field was not found. Try again.";
			}
			else if (errcode == -10009/*FP_SEGDATA_ERR*/) {
				msg = "FP_SEGDATA_ERR The server reports that the operation generated a “Segdatafield missing” error. This internal error was generated because the required field containing the blob data was not found in the packet.";
			}
			else if (errcode == -10010/*FP_DUPLICATE_FILE_ERR*/) {
				msg = "FP_DUPLICATE_FILE_ERR A duplicate CA already exists on the server. If you did not enable duplicate file detection, verify that you have not already stored this data and try again.";
			}
			else if (errcode == -10011/*FP_OFFSET_FIELD_ERR*/) {
				msg = "FP_OFFSET_FIELD_ERR The server reports that the operation generated an “Offsetfield missing” error. This internal error was generated because the offset field was not found in the packet. Try again.";
			}
			else if (errcode == -10012/*FP_OPERATION_NOT_SUPPORTED*/) {
				msg = "FP_OPERATION_NOT_SUPPORTED This operation is not supported. ";
			}
			else if (errcode == -10013/*FP_ACK_NOT_RCV_ERR*/) {
				msg = "FP_ACK_NOT_RCV_ERR A write acknowledgement was not received. Verify your LAN connections and try again.";
			}
			else if (errcode == -10014/*FP_FILE_NOT_STORED_ERR*/) {
				msg = "FP_FILE_NOT_STORED_ERR Could not write the blob to the server OR could not find the blob on the server.";
			}
			else if (errcode == -10015/*FP_NUMLOC_FIELD_ERR*/) {
				msg = "FP_NUMLOC_FIELD_ERR The server reports that the operation generated a “Numlockfield missing” error.";
			}
			else if (errcode == -10016/*FP_SECTION_NOT_FOUND_ERR*/) {
				msg = "FP_SECTION_NOT_FOUND_ERR The GetSection request could not retrieve the defined section tag.";
			}
			else if (errcode == -10017/*FP_TAG_NOT_FOUND_ERR*/) {
				msg = "FP_TAG_NOT_FOUND_ERR The referenced tag could not be found in the CDF. This internal error was generated because information is missing from the description section in the CDF. ";
			}
			else if (errcode == -10018/*FP_ATTR_NOT_FOUND_ERR*/) {
				msg = "FP_ATTR_NOT_FOUND_ERR Could not find an attribute with that name.";
			}
			else if (errcode == -10019/*FP_WRONG_REFERENCE_ERR*/) {
				msg = "FP_WRONG_REFERENCE_ERR The reference that you have used is invalid. The reference was not opened, already closed, or not of the correct type.";
			}
			else if (errcode == -10020/*FP_NO_POOL_ERR*/) {
				msg = "FP_NO_POOL_ERR It was not possible to establish a connection with a cluster.";
			}
			else if (errcode == -10021/*FP_CLIP_NOT_FOUND_ERR*/) {
				msg = "FP_CLIP_NOT_FOUND_ERR Could not find the referenced C-Clip in the cluster. Returned by FPClip_Open(), it means the CDF could not be found on the server. Verify that the original data was correctly stored and try again.";
			}
			else if (errcode == -10022/*FP_TAGTREE_ERR*/) {
				msg = "FP_TAGTREE_ERR An error exists in the tag tree. Verify the content of your code and try again.";
			}
			else if (errcode == -10023/*FP_ISNOT_DIRECTORY_ERR*/) {
				msg = "FP_ISNOT_DIRECTORY_ERR A path to a file has been given but a path to a directory is expected. Verify the path to the data and try again.";
			}
			else if (errcode == -10024/*FP_UNEXPECTEDTAG_ERR*/) {
				msg = "FP_UNEXPECTEDTAG_ERR Either a “file“ or “folder“ tag was expected but not given. An unexpected tag was found when retrieving the CDF. The CDF is probably corrupt.";
			}
			else if (errcode == -10025/*FP_TAG_READONLY_ERR*/) {
				msg = "FP_TAG_READONLY_ERR The tag cannot be changed or deleted (it is probably a top tag). Verify your program logic.";
			}
			else if (errcode == -10026/*FP_OUT_OF_BOUNDS_ERR*/) {
				msg = "FP_OUT_OF_BOUNDS_ERR The options parameter is out of bounds. One of the function parameters exceeds its preset limits. Verify each parameter in your code.";
			}
			else if (errcode == -10027/*FP_FILESYS_ERR*/) {
				msg = "FP_FILESYS_ERR A file system error occurred, for example an incorrect path was given, or you are trying to open an unknown file or a file in the wrong mode. Verify the path and try again.";
			}
			else if (errcode == -10029/*FP_STACK_DEPTH_ERR*/) {
				msg = "FP_STACK_DEPTH_ERR You have exceeded the nested tag limit. Review the structure of your content description and try again.";
			}
			else if (errcode == -10030/*FP_TAG_HAS_NO_DATA_ERR*/) {
				msg = "FP_TAG_HAS_NO_DATA_ERR You are trying to access blob data of a tag that does not contain blob data.";
			}
			else if (errcode == -10031/*FP_VERSION_ERR*/) {
				msg = "FP_VERSION_ERR The C-Clip has been created using a more recent version of the client software than you are using. Upgrade to the latest version.";
			}
			else if (errcode == -10032/*FP_MULTI_BLOB_ERR*/) {
				msg = "FP_MULTI_BLOB_ERR The tag already has data associated with it. You need to create a new tag to store the new data or delete this tag and recreate it and try again.";
			}
			else if (errcode == -10033/*FP_PROTOCOL_ERR*/) {
				msg = "FP_PROTOCOL_ERR You have used an unknown protocol option (Only HPP is supported). Verify the parameters in your code. ";
			}
			else if (errcode == -10034/*FP_NO_SOCKET_AVAIL_ERR*/) {
				msg = "FP_NO_SOCKET_AVAIL_ERR No new network socket is available for the transaction. Reduce the number of open transactions between the client and the server or use the function FPPool_SetGlobalOption() ";
			}
			else if (errcode == -10035/*FP_BLOBIDFIELD_ERR*/) {
				msg = "FP_BLOBIDFIELD_ERR A BlobID field (the Content Address) was expected but not given. Upgrade to the latest client and server versions.";
			}
			else if (errcode == -10036/*FP_BLOBIDMISMATCH_ERR*/) {
				msg = "FP_BLOBIDMISMATCH_ERR The blob is corrupt: a BlobID mismatch occurred between the client and server. The Content Address calculation on the client and the server has returned different results. ";
			}
			else if (errcode == -10037/*FP_PROBEPACKET_ERR*/) {
				msg = "FP_PROBEPACKET_ERR The probe packet does not contain valid server addresses. Upgrade to the latest client and server versions.";
			}
			else if (errcode == -10038/*FP_CLIPCLOSED_ERR*/) {
				msg = "FP_CLIPCLOSED_ERR (Java only.) You tried to perform an operation on a closed C-Clip. This operation requires access to an open C-Clip.";
			}
			else if (errcode == -10039/*FP_POOLCLOSED_ERR*/) {
				msg = "FP_POOLCLOSED_ERR (Java only.) You tried to perform an operation on a closed pool. This operation requires access to an open pool.";
			}
			else if (errcode == -10040/*FP_BLOBBUSY_ERR*/) {
				msg = "FP_BLOBBUSY_ERR The blob on the cluster is busy and cannot be read from or written to.";
			}
			else if (errcode == -10041/*FP_SERVER_NOTREADY_ERR*/) {
				msg = "FP_SERVER_NOTREADY_ERR The server is not ready yet. Allow the SDK to perform the automatic number of configured retries.";
			}
			else if (errcode == -10042/*FP_SERVER_NO_CAPACITY_ERR*/) {
				msg = "FP_SERVER_NO_CAPACITY_ERR The server has no capacity to store data. Enlarge the server’s capacity and try again.";
			}
			else if (errcode == -10043/*FP_DUPLICATE_ID_ERR*/) {
				msg = "FP_DUPLICATE_ID_ERR The application passed in a sequence ID that was previously used.";
			}
			else if (errcode == -10044/*FP_STREAM_VALIDATION_ERR*/) {
				msg = "FP_STREAM_VALIDATION_ERR A generic stream validation error occurred.";
			}
			else if (errcode == -10045/*FP_STREAM_BYTECOUNT_MISMATCH_ERR*/) {
				msg = "FP_STREAM_BYTECOUNT_MISMATCH_ERR A generic stream byte count mismatch was detected.";
			}
			else if (errcode == -10101/*FP_SOCKET_ERR*/) {
				msg = "FP_SOCKET_ERR An error on the network socket occurred. Verify the network.";
			}
			else if (errcode == -10102/*FP_PACKETDATA_ERR*/) {
				msg = "FP_PACKETDATA_ERR The data packet contains wrong data. Verify the network, the version of the server or try again later.";
			}
			else if (errcode == -10103/*FP_ACCESSNODE_ERR*/) {
				msg = "FP_ACCESSNODE_ERR No node with the access role can be found. Verify the IP addresses provided with FPPool_Open().";
			}
			else if (errcode == -10151/*FP_OPCODE_FIELD_ERR*/) {
				msg = "FP_OPCODE_FIELD_ERR The Query Opcode field is missing from the packet.";
			}
			else if (errcode == -10152/*FP_PACKET_FIELD_MISSING_ERR*/) {
				msg = "FP_PACKET_FIELD_MISSING_ERR The packet field is missing.";
			}
			else if (errcode == -10153/*FP_AUTHENTICATION_FAILED_ERR*/) {
				msg = "FP_AUTHENTICATION_FAILED_ERR Authentication to get access to the server failed. Check the profile name and secret.";
			}
			else if (errcode == -10154/*FP_UNKNOWN_AUTH_SCHEME_ERR*/) {
				msg = "FP_UNKNOWN_AUTH_SCHEME_ERR An unknown authentication scheme has been used.";
			}
			else if (errcode == -10155/*FP_UNKNOWN_AUTH_PROTOCOL_ERR*/) {
				msg = "FP_UNKNOWN_AUTH_PROTOCOL_ERR An unknown authentication protocol has been used.";
			}
			else if (errcode == -10156/*FP_TRANSACTION_FAILED_ERR*/) {
				msg = "FP_TRANSACTION_FAILED_ERR Transaction on the server failed.";
			}
			else if (errcode == -10157/*FP_PROFILECLIPID_NOTFOUND_ERR*/) {
				msg = "FP_PROFILECLIPID_NOTFOUND_ERR No profile clip was found.";
			}
			else if (errcode == -10158/*FP_ADVANCED_RETENTION_DISABLED_ERR*/) {
				msg = "FP_ADVANCED_RETENTION_DISABLED_ERR The Advanced Retention Management feature is not licensed or enabled for event-based retention (EBR) and retention hold.";
			}
			else if (errcode == -10159/*FP_NON_EBR_CLIP_ERR*/) {
				msg = "FP_NON_EBR_CLIP_ERR An attempt was made to trigger an EBR event on a C-Clip that is not eligible to receive an event.";
			}
			else if (errcode == -10160/*FP_EBR_OVERRIDE_ERR*/) {
				msg = "FP_EBR_OVERRIDE_ERR An attempt was made to trigger or enable the event-based retention period/class of a C-Clip a second time. You can set EBR information only once.";
			}
			else if (errcode == -10161/*FP_NO_EBR_EVENT_ERR*/) {
				msg = "FP_NO_EBR_EVENT_ERR The C-Clip is under event-based retention protection and cannot be deleted.";
			}
			else if (errcode == -10162/*FP_RETENTION_OUT_OF_BOUNDS_ERR*/) {
				msg = "FP_RETENTION_OUT_OF_BOUNDS_ERR The event-based retention period being set does not meet the minimum/maximum rule.";
			}
			else if (errcode == -10163/*FP_RETENTION_HOLD_COUNT_ERR*/) {
				msg = "FP_RETENTION_HOLD_COUNT_ERR The number of retention holds exceeds the limit of 100.";
			}
			else if (errcode == -10164/*FP_METADATA_MISMATCH_ERR*/) {
				msg = "FP_METADATA_MISMATCH_ERR Mutable metadata mismatch found.";
			}
			else if (errcode == -10201/*FP_OPERATION_REQUIRES_MARK*/) {
				msg = "FP_OPERATION_REQUIRES_MARK The application requires marker support but the stream does not provide that.";
			}
			else if (errcode == -10202/*FP_QUERYCLOSED_ERR*/) {
				msg = "FP_QUERYCLOSED_ERR The FPQuery for this object is already closed. (Java only).";
			}
			else if (errcode == -10203/*FP_WRONG_STREAM_ERR*/) {
				msg = "FP_WRONG_STREAM_ERR The function expects an input stream and gets an output stream or vice-versa.";
			}
			else if (errcode == -10204/*FP_OPERATION_NOT_ALLOWED*/) {
				msg = "FP_OPERATION_NOT_ALLOWED The use of this operation is restricted or this operation is not allowed because the server capability is false.";
			}
			else if (errcode == -10205/*FP_SDK_INTERNAL_ERR*/) {
				msg = "FP_SDK_INTERNAL_ERR An SDK internal programming error has been detected.";
			}
			else if (errcode == -10206/*FP_OUT_OF_MEMORY_ERR*/) {
				msg = "FP_OUT_OF_MEMORY_ERR The system ran out of memory. Check the system’s capacity.";
			}
			else if (errcode == -10207/*FP_OBJECTINUSE_ERR*/) {
				msg = "FP_OBJECTINUSE_ERR Cannot close the object because it is in use. Check your code.";
			}
			else if (errcode == -10208/*FP_NOTYET_OPEN_ERR*/) {
				msg = "FP_NOTYET_OPEN_ERR The object is not yet opened. Check your code.";
			}
			else if (errcode == -10209/*FP_STREAM_ERR*/) {
				msg = "FP_STREAM_ERR An error occurred in the generic stream. Check your code.";
			}
			else if (errcode == -10210/*FP_TAG_CLOSED_ERR*/) {
				msg = "FP_TAG_CLOSED_ERR The FPTag for this object is already closed. (Java only.)";
			}
			else if (errcode == -10211/*FP_THREAD_ERR*/) {
				msg = "FP_THREAD_ERR An error occurred while creating a background thread.";
			}
			else if (errcode == -10212/*FP_PROBE_TIME_EXPIRED_ERR*/) {
				msg = "FP_PROBE_TIME_EXPIRED_ERR The probe limit time was reached.";
			}
			else if (errcode == -10213/*FP_PROFILECLIPID_WRITE_ERR*/) {
				msg = "FP_PROFILECLIPID_WRITE_ERR There was an error while storing the profile clip ID.";
			}
			else if (errcode == -10214/*FP_INVALID_XML_ERR*/) {
				msg = "FP_INVALID_XML_ERR The specified string is not valid XML.";
			}
			else if (errcode == -10215/*FP_UNABLE_TO_GET_LAST_ERROR*/) {
				msg = "FP_UNABLE_TO_GET_LAST_ERROR The call to FPPool_GetLastError() or FPPool_GetLastErrorInfo() failed. The error status of the previous function call is unknown; ";
			}
			else if (errcode == -10216/*FP_LOGGING_CALLBACK_ERR*/) {
				msg = "FP_LOGGING_CALLBACK_ERR An error occurred in the application-defined FPLogging callback.";
			}
			// There is a single exit point: whether a branch matched or not, the caller gets a
			// non-null string, empty when the code is not in any band.
			return msg;
		}
	}
}
