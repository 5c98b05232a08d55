/*
 * Answers a timestamp request by writing a preset byte array to the reply stream, and reports
 * failure through Succeeded when that array is null or empty.
 */
using System.IO;

namespace Telvovio.Support.Security
{
	public class GAddTStampSupport
	{
        private byte[] moTimeStamp = null;
		
		public GAddTStampSupport(byte[] timestamp){
			moTimeStamp = timestamp;
		}
		
		public void TimestampNeededMethod(object Sender, Stream RequestStream, Stream ReplyStream, ref bool Succeeded){               	
			
			if (moTimeStamp == null || moTimeStamp.Length == 0){
				Succeeded = false;				
			} else {		
				ReplyStream.Write(moTimeStamp, 0, moTimeStamp.Length);				
				Succeeded = true;
			}
		}	
	}
}
