/*
 * Reads mail from the local Outlook profile through late-bound COM calls and hands it back as JSON
 * or plain strings. Every folder lookup goes through GetFolder, which starts at the default Inbox
 * and can step one level down into a named subfolder. The listing, detail, attachment-saving and
 * address methods then index that folder's Items by Outlook's 1-based positions. Public methods
 * report success as their bool result and put the payload or the exception text into response,
 * catching every exception instead of letting it propagate. Attachment files are placed through
 * GetAttachmentPath, which keeps each one directly inside the chosen directory.
 */
using System;
using System.Collections.Generic;


namespace Telvovio.Calletix.NativeClient
{
    /// <summary>
    /// Stateless static helpers: each call creates its own Outlook application object, so nothing
    /// is cached between calls.
    /// </summary>
    internal class GOutlookHelper
    {
        private const string emailPattern = @"^[^.]+(\.[^.]+)*@([^.]+[.])+[a-z]{2,3}$";

        #region enums
        // 25.05.2020
        // https://docs.microsoft.com/en-us/office/vba/api/Outlook.DefaultFolders
        private enum OlDefaultFolders
        {
            // The Deleted Items folder.
            olFolderDeletedItems = 3,  
            // The Outbox folder.
            olFolderOutbox = 4,
            // The Sent Mail folder.
            olFolderSentMail = 5,
            // The Inbox folder.
            olFolderInbox = 6,
            // The Calendar folder.
            olFolderCalendar = 9,
            // The Contacts folder.
            olFolderContacts = 10,
            // The Journal folder.
            olFolderJournal = 11,
            // The Notes folder.
            olFolderNotes = 12,
            // The Tasks folder.
            olFolderTasks = 13,
            // The Drafts folder.
            olFolderDrafts = 16,
            // The Public Folders folder.
            olPublicFoldersAllPublicFolders = 18,
            // The Conflicts folder. Only available in an Exchange account.
            olFolderConflicts = 19,
            // The Sync Issues folder. Only available in an Exchange account.
            olFolderSyncIssues = 20,
            // The Local Failures folder. Only available in an Exchange account.
            olFolderLocalFailures = 21,
            // The Server Failures folder. Only available in an Exchange account.
            olFolderServerFailures = 22,
            // The Junk folder.
            olFolderJunk = 23,
            // The RSS Feeds folder.
            olFolderRssFeeds = 25,
            // The To Do folder.
            olFolderToDo = 28,
            // The Managed Email folder.
            olFolderManagedEmail = 29,
            // The Suggested Contacts folder.
            olFolderSuggestedContacts = 30,
        }
        // https://docs.microsoft.com/en-us/office/vba/api/Outlook.OlItemType
        public enum OlItemType
        {
            olMailItem = 0,
            olAppointmentItem = 1,
            olContactItem = 2,
            olTaskItem = 3,
            olJournalItem = 4,
            olNoteItem = 5,
            olPostItem = 6,
            olDistributionListItem = 7,
            olMobileItemSMS = 11,
            olMobileItemMMS = 12
        }
        #endregion

        #region private strings
        private const string m_sOutlookSignButtonTextCZ = "Digitálně podepsat zprávu";
        private const string m_sOutlookSignButtonTextEN = "Digitálně podepsat zprávu";
        private const string m_sOutlookSignButtonTextSK = "Digitálně podepsat zprávu";
        #endregion private strings



        #region public func

        [Version ("1.0")]
        public static bool GetMailsInfo(MailItemDto mailItem, out string response)
        {
            try
            {
                // Resolves to the Inbox unless CurrentFolder names a subfolder and
                // CurrentFolderFlagUp is "0".
                dynamic folder = GetFolder(mailItem.CurrentFolder, mailItem.CurrentFolderFlagUp);

                // add folder name
                string sFolderName = folder.Name;

                // response to json
                List<MailInfoDto> listInbox = new List<MailInfoDto>();
                int count = folder.Items.Count;
                // Outlook collections are 1-based, so the loop runs from 1 through Count
                // inclusive. The i-th entry in the result is the item a later call reaches with
                // Index i, as long as the folder has not changed in between.
                for (int i = 1; count >= i; i++)
                {
                    dynamic mailFolder = folder.Items[i];
                    MailInfoDto mailInfoDto = new MailInfoDto();
                    mailInfoDto.fillMail(ref mailFolder);

                    // 30.07
                    if (mailInfoDto.receivedTime != null)
                    {
                        var test = Convert.ToDateTime(mailInfoDto.receivedTime);
                        var time= test.Date;
                        mailInfoDto.receivedTime = test.ToString("d.M.yyyy HH.mm");
                    }
                    var body = mailInfoDto.body;
                    if (!string.IsNullOrWhiteSpace(body))
                    {
                        // Only bodies longer than 50 characters are cut: a 120-character body
                        // becomes its first 49 characters plus " ...", 53 characters in all.
                        if (body.Length > 50)
                        {
                            mailInfoDto.body = body.Substring(0, 49) + " ...";
                        }
                    }
                    // 30.07

                    listInbox.Add(mailInfoDto);
                }
                // response
                response = listInbox.ToJson(sFolderName);
                // vychistim
                int i2 = 0;
                // Runs only after ToJson has produced the response string, so emptying the list
                // cannot change what is returned; moving it earlier would serialize an empty list.
                while (listInbox.Count > i2)
                {
                    listInbox[i2] = null;
                    ++i2;
                }
                listInbox.Clear();
                listInbox = null;
                GC.Collect();
                
                return true;
            }
            catch (Exception ex)
            {
                // Error text is the outer message, with the inner message appended after
                // "[internalExc]" when there is one. For example, a failed folder lookup gives
                // "MAPI.GETFolder[internalExc]" followed by the COM error.
                response = ex.Message + (ex.InnerException == null ? "" : "[internalExc]" + ex.InnerException.Message);
                return false;
            }
        }

        [Version ("1.0")]
        public static bool SendMail(TransferMailDto mailItemDto, out string response)
        {
            try
            {
                response = "{\"response\": \"OK\"}";
                return true;
            }
            catch (Exception ex)
            {
                response = ex.Message;
                return false;
            }
        }

        [Version ("1.0")]
        public static bool SaveAllAttachments(MailItemDto mailItem, out string response)
        {
            try
            {
                // Files go under the user's local application data in the
                // Ginis\Telvovio.Usu.WebClient folder, which is created if it is missing.
                string tmp = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Ginis", "Telvovio.Usu.WebClient");
                if (!System.IO.Directory.Exists(tmp))
                {
                    System.IO.Directory.CreateDirectory(tmp);
                }
                
                dynamic folder = GetFolder(mailItem.CurrentFolder, mailItem.CurrentFolderFlagUp);

                // Index is the same 1-based position that GetMailsInfo enumerates.
                dynamic mail = folder.Items[mailItem.Index];
                foreach (dynamic attach in mail.Attachments)
                {                    
                    // The attachment's own file name is passed through GetAttachmentPath, so any
                    // directory parts in it are dropped before saving.
                    attach.SaveAsFile(GetAttachmentPath(tmp, (string)attach.FileName));
                }
                response = "{\"response\": \"OK\"}";
                return true;
            }
            catch (Exception ex)
            {
                response = ex.Message + (ex.InnerException == null ? "" : "[internalExc]" + ex.InnerException.Message);
                return false;
            }
        }

        [Version ("1.0")]
        public static bool GetFolders(out string response)
        {
            try
            {
                // Empty arguments make GetFolder return the Inbox itself.
                dynamic folderInbox = GetFolder("","");
                List<MailFolderDto> listFolders = new List<MailFolderDto>();
                // add inbox
                listFolders.Add(new MailFolderDto()
                {
                    folderName = folderInbox.Name,
                    folderPath = folderInbox.FolderPath,
                    isSuperior = true,
                });
                // add rest
                int count = folderInbox.Folders.Count;
                // Only the Inbox's direct subfolders are added, one level deep, which matches the
                // single level GetFolder can descend.
                for (int i = 1; count >= i; i++)
                {
                    listFolders.Add(new MailFolderDto()
                    {
                        folderName = folderInbox.Folders[i].Name,
                        folderPath = folderInbox.Folders[i].FolderPath,
                    });
                }

                
                response = listFolders.ToJson();
                // vychist
                int i2 = 0;
                while (listFolders.Count > i2)
                {
                    listFolders[i2] = null;
                    ++i2;
                }
                listFolders.Clear();
                listFolders = null;
                
                return true;

            }
            catch (Exception ex)
            {
                response = ex.Message + (ex.InnerException == null ? "" : "[internalExc]" + ex.InnerException.Message);
                return false;
            }
        }

        [Version ("1.0")]
        public static bool GetMail(MailItemDto mailItem, out string response)
        {
            try
            {
                dynamic folder = GetFolder(mailItem.CurrentFolder, mailItem.CurrentFolderFlagUp);
                if (mailItem.CurrentFolder == "")
                {
                    string sFolderName = folder.Name;
                }
                dynamic mail = folder.Items[mailItem.Index];
                
                string outlookDef = GetMailAddress(mail);
                MailContentDto mailContent = new MailContentDto();
                mailContent.fillMail(ref mail);

                // A sender name that is itself an email address is blanked, so senderName carries
                // only display names and the address goes into from.
                if (System.Text.RegularExpressions.Regex.IsMatch(mailContent.senderName, emailPattern))
                {
                    mailContent.senderName = "";
                }

                mailContent.from = outlookDef;

                // attachments
                // save to tmp dir and convert to base64                
                string tmpDirAttachment = Telvovio.General.GTempFiles.GetTempDirectory();
                
                dynamic attachments = mail.Attachments;
                int attachmentsCount = attachments.count;
                // Each attachment is saved to the temp directory, read back as base64 into the
                // response and then deleted, so no attachment file is left behind after a
                // successful iteration.
                for (int i = 1; attachmentsCount >= i; i++)
                {
                    dynamic attach = mail.Attachments[i];
                    string attachNameCZ = attach.FileName as string;
                    // The unmodified attachment name is kept as fileName in the response, while
                    // only the disk path is normalized.
                    string tmpDirAttachmentFile = GetAttachmentPath(tmpDirAttachment, attachNameCZ);
                    attach.SaveAsFile(tmpDirAttachmentFile);
                    // add to response                    
                    mailContent.attachments.Add(new AttachmentInfo()
                    {
                        fileName = attachNameCZ,
                        fileContent  = Convert.ToBase64String(System.IO.File.ReadAllBytes(tmpDirAttachmentFile))
                    });
                    // clean
                    System.IO.File.Delete(tmpDirAttachmentFile);
                }
                
                // response to json
                response = mailContent.ToJson();
                
                // clean
                mailContent.attachments.Clear();
                mailContent = null;

                return true;
            }
            catch (Exception ex)
            {
                response = ex.Message + (ex.InnerException == null ? "" : "[internalExc]" + ex.InnerException.Message);
                return false;
            }
        }
        #endregion

        #region private func

        [Version ("1.0")]
        private static dynamic GetFolder(string currentFolder, string currentFolderFlagUp)
        {
            try
            {
                // A new Outlook application object is created on every call, and the default Inbox
                // of the MAPI namespace is the starting folder.
                dynamic folder = ((dynamic)CreateOutlookApp()).GetNamespace("MAPI").GetDefaultFolder(OlDefaultFolders.olFolderInbox);

                // Descends only when a name is given and the flag is exactly "0". For example,
                // ("Projects", "0") returns the Inbox's "Projects" subfolder, while ("Projects",
                // "1") or a null flag stays at the Inbox.
                if ((currentFolder != "") && currentFolderFlagUp == "0")
                {
                    folder = folder.Folders[currentFolder];
                }
                
                return folder;
            }
            catch (Exception ex)
            {
                // Wrapping keeps the COM error as the inner exception, which the public methods'
                // catch blocks append to their response.
                throw new Exception("MAPI.GETFolder", ex);
            }
        }

        private static string GetMailAddress(dynamic mailItem)
        {
            // Reply() builds a reply item whose first recipient (1-based) is the original sender,
            // so its address is the sender's.
            dynamic recipient = mailItem.Reply().Recipients(1);
            string cc = recipient.Address as string;
            var outlookDef = cc;
            // An address that fails the pattern but contains "CN=" is treated as a directory name
            // rather than an SMTP address, and the sender's Exchange SMTP address is used instead.
            if (!System.Text.RegularExpressions.Regex.IsMatch(cc, emailPattern) && cc.LastIndexOf("CN=") != -1)
            {
                dynamic exchangeUser = recipient.AddressEntry.GetExchangeUser();
                // When no Exchange user is found, the "CN=" string is returned unchanged.
                if (exchangeUser != null)
                {
                    outlookDef = exchangeUser.PrimarySmtpAddress as string;
                }
            }

            return outlookDef;
        }

        [Version ("1.0")]
        public static bool GetAddress(int mailIndex, out string response)
        {
            try
            {
                // Always reads from the Inbox, so mailIndex is a 1-based position in the Inbox's
                // items, not in a subfolder.
                dynamic folder = GetFolder("", "");
                
                response = GetMailAddress(folder.Items[mailIndex]);
                
                return true;
            }
            catch (Exception ex)
            {
                response = ex.Message + (ex.InnerException == null ? "" : "[internalExc]" + ex.InnerException.Message);
                return false;
            }
        }
        #endregion

        private static object CreateOutlookApp()
        {
            // If no "Outlook.Application" ProgID is registered, GetTypeFromProgID returns null and
            // CreateInstance throws, which GetFolder wraps.
            return Activator.CreateInstance(Type.GetTypeFromProgID("Outlook.Application"));
        }

        private static string GetAttachmentPath(string folder, string fileName)
        {
            // Normalizes the folder to a full path ending in exactly one separator, so the prefix
            // check below cannot match a sibling folder such as "Tmp2" when the base is "Tmp".
            string baseDir = System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            // GetFileName drops any directory part first, so "..\\a\\b.txt" becomes "b.txt" inside
            // the base folder.
            string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, System.IO.Path.GetFileName(fileName)));
            // Rejects a result outside the base folder or equal to it. For example, a name of ".."
            // resolves to the parent folder and fails the prefix test, and an empty name resolves
            // to the base folder itself and fails the length test; both throw IOException.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || fullPath.Length == baseDir.Length)
            {
                throw new System.IO.IOException("Invalid attachment file name: " + fileName);
            }
            return fullPath;
        }
    }
}
