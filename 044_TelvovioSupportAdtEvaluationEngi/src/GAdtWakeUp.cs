using System.Net.Sockets;
using System.Net;
//using Telvovio.Support.AdtRtfControl;
using Telvovio.Support.Tools;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    /// <summary>
    /// Zajistuje vygenerovani "Magic Packet" pro Wake On Line (WOL).
    /// </summary>
    public class GAdtWakeUp : UdpClient
    {
        #region Constructor
        /// <summary>
        /// A UdpClient subclass, so Active and Client, which are protected members, can be used to
        /// enable broadcast.
        /// </summary>
        public GAdtWakeUp()
            : base()
        {
        }

        #endregion

        //nastavi klienta do mode Broadcast
        public void SetClientToBrodcastMode()
        {
            //if active
            if (this.Active)
            {

                this.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);


            }
        }

        /// <summary>
        /// Funkce je verejnym API
        /// </summary>
        /// <returns>true - pokud se odeslal Packet</returns>
        public static bool WakeFunction(string MAC_ADDRESS)
        {

            bool result = false;
            try
            {

                GAdtWakeUp client = new GAdtWakeUp();

                // Targets the limited broadcast address on port 0x2fff.
                client.Connect(new IPAddress(0xffffffff), 0x2fff);
                client.SetClientToBrodcastMode();

                // Packet layout: 6 bytes of 0xFF, then the 6 MAC bytes 16 times, giving 102 bytes;
                // the remaining bytes of the 1024 sent stay zero.
                int counter = 0;
                //buffer to be send
                byte[] bytes = new byte[1024];   // more than enough :-)


                //first 6 bytes should be 0xFF
                for (int y = 0; y < 6; y++)
                    bytes[counter++] = 0xFF;

                // now repeate mac 16 times
                for (int i = 0; i < 16; i++)
                {
                    // Reset per repetition so each copy starts from the first hex pair of the
                    // address.
                    int mac_count = 0;
                    for (int t = 0; t < 6; t++)
                    {
                        bytes[counter++] = byte.Parse(MAC_ADDRESS.Substring(mac_count, 2), System.Globalization.NumberStyles.HexNumber);
                        mac_count += 2;
                    }
                }

                //send the magic packet
                client.Send(bytes, 1024);
                result = true;

            }
            catch
            {
                // failure         
            }


            return result;
        }


    }
}
