/*
 * Keeps an ordered list of transfer messages with a cursor index over it. Adding a message moves
 * the cursor onto it, Next and Preview step it without passing either end, and CurrentMessage
 * reads the message under it. Clear drops the list and rewinds the cursor, while GetMessage
 * searches by id without moving it.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Kolekce zpráv pro přenos dat.
    /// </summary>
    public class GTransferMessages
    {
        private List<GTransferMessage> mZpravy;
        public List<GTransferMessage> Messages
        {
            // Built on first read, so Messages is not null even after Clear or after null is
            // assigned.
            get { if (mZpravy == null) { mZpravy = new List<GTransferMessage>(); } return mZpravy; }
            set { mZpravy = value;}
        }
        //------------------------------------------------------------------------------
        public GTransferMessage CurrentMessage
        {
            get {// pokud není aktuální zpráva korektní, vrací se null.
                if (Messages.Count > 0 && mCurrentIDMessage < Messages.Count && mCurrentIDMessage > -1) { return Messages[mCurrentIDMessage]; }
                else { return null; }
            } 
        }
        //------------------------------------------------------------------------------
        public void AddMessage(GTransferMessage zprava)
        {
            // The cursor then points at the new last index, so the third message added gives index
            // 2.
            Messages.Add(zprava);
            // nastavení ID aktuální zprávy na poslední v pořadí
            mCurrentIDMessage = Messages.Count - 1;
        }
        //------------------------------------------------------------------------------
        public bool EOF { get { return mCurrentIDMessage >= Messages.Count - 1; } }
        //------------------------------------------------------------------------------
        public void Clear()
        {
            // The list is rebuilt empty on next access, and EOF then reports true because 0 >= -1.
            mZpravy = null;
            mCurrentIDMessage = 0;
        }
        //------------------------------------------------------------------------------
        public void Reset()
        {
            mCurrentIDMessage = 0;
        }
        //------------------------------------------------------------------------------
        public void Next()
        {
            // Stops at the last index; on an empty list the cursor stays where it is.
            if (Messages.Count > mCurrentIDMessage + 1) { mCurrentIDMessage++; }
        }
        //------------------------------------------------------------------------------
        public void Preview()
        {
            if (mCurrentIDMessage - 1 >= 0) { mCurrentIDMessage--; }
        }
        //------------------------------------------------------------------------------
        public GTransferMessage GetMessage(GString idZpravy)
        {
            foreach(GTransferMessage zprava in Messages)
            {
                // The first match in list order wins; null comes back when none matches.
                if(zprava.IdMessage == idZpravy) { return zprava; }
            }
            return null;
        }//------------------------------------------------------------------------------
        /// <summary>
        /// Starts at 0 even with an empty list, where CurrentMessage then yields null.
        /// </summary>
        private GInt32 mCurrentIDMessage = 0;
    }
}
