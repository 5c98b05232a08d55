using System;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server;

internal partial class GDashboardViewSettings : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Fallback owner code stored on create when the request gives a null, null-valued or blank
        /// ixs_upo; Trans_Read returns it again from the ipadwpp row.
        /// </summary>
        private static readonly GString IxsUpoNull = (GString)"000000J0ART3";

        #region Generator
        /// <summary>
        /// Produces numeric ids for new views. Only one character group (digits) exists, so the
        /// group-rotation logic always picks group 0.
        /// </summary>
        private class GIpaControlIdGenerator
        {
            /// <summary>(výchozí min. délka generovaného hesla je 8)</summary>
            private static int DEFAULT_MIN_PASSWORD_LENGTH = 8;

            /// <summary>(výchozí max. délka generovaného hesla je 8)</summary>
            private static int DEFAULT_MAX_PASSWORD_LENGTH = 8;

            /// <summary>
            /// Generate random numeral password.
            /// </summary>
            /// <returns>Random numeral password. The length of the password will be 8.</returns>
            public static int GenerateControlId()
            {
                // Both bounds are 8, so the result is an eight-digit number parsed to int; at most
                // 99999999, which fits in Int32.
                return GenerateControlId(DEFAULT_MIN_PASSWORD_LENGTH, DEFAULT_MAX_PASSWORD_LENGTH);
            }

            /// <summary>
            /// Generate random numeral password of specified length.
            /// </summary>
            /// <param name="length">Numeral password length.</param>
            /// <returns>Random numeral password of specified length.</returns>
            public static int GenerateControlId(int length)
            {
                // A length above 10 can overflow Int32 in the final Parse; that exception is
                // caught and rethrown as GException.
                return Generate(length, length, charGroupsForPassword);
            }

            /// <summary>
            /// Generate random numeral password of specified length.
            /// </summary>
            /// <param name="minLength">Min. password length.</param>
            /// <param name="maxLength">Max. password length.</param>
            /// <returns>Random numeral password of specified length.</returns>
            public static int GenerateControlId(int minLength, int maxLength)
            {
                return Generate(minLength, maxLength, charGroupsForPassword);
            }

            /// <summary>
            /// Shared by both group arrays; each ToCharArray call makes its own copy, so swaps in
            /// one group array do not reach the other.
            /// </summary>
            static string CHARS_NUMERIC = "0123456789";

            /// <summary>
            /// This array is static and Generate swaps characters inside it, so the digit order
            /// changes from call to call and is shared across threads.
            /// </summary>
            private static char[][] charGroupsForPassword = new char[][]
            {
                CHARS_NUMERIC.ToCharArray(),
            };
            private static char[][] charGroupsForAccount = new char[][]
            {
                CHARS_NUMERIC.ToCharArray(),
            };

            /// <summary>
            /// Returns 0, never throws, when the bounds are zero, negative or reversed. Any other
            /// failure, including Parse overflow, becomes GException(29200045, 31987004).
            /// </summary>
            private static int Generate(int minLength, int maxLength, char[][] charGroups)
            {
                try
                {
                    // Make sure that input parameters are valid.
                    if (minLength <= 0 || maxLength <= 0 || minLength > maxLength)
                    {
                        return 0;
                    }
                    // Create a local array containing supported password characters
                    // grouped by types. You can remove character groups from this
                    // array, but doing so will weaken the password strength.
                    int[] charsLeftInGroup = new int[charGroups.Length];
                    // Initially, all characters in each group are not used.
                    for (int i = 0; i < charsLeftInGroup.Length; i++)
                    {
                        // Counts unused characters per group; for the digit group this starts at
                        // 10.
                        charsLeftInGroup[i] = charGroups[i].Length;
                    }
                    // Use this array to track the number of unused character groups:
                    // initially, every group is not used.
                    int[] leftGroupsOrder = new int[charGroups.Length];
                    for (int i = 0; i < leftGroupsOrder.Length; i++)
                    {
                        // With one group this holds only index 0, and lastLeftGroupsOrderIdx stays
                        // 0 throughout.
                        leftGroupsOrder[i] = i;
                    }
                    // Because we cannot use the default randomizer, which is based on the
                    // current time (it will produce the same "random" number within a
                    // second), we will use a random number generator to seed the
                    // randomizer.

                    // Use a 4-byte array to fill it with random bytes and convert it then
                    // to an integer value.
                    byte[] randomBytes = new byte[4];
                    // Generate 4 random bytes.
                    new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(randomBytes);
                    // Convert 4 bytes into a 32-bit integer value.
                    int seed = ((randomBytes[0] & 0x7f) << 24) |
                                (randomBytes[1] << 16) |
                                (randomBytes[2] << 8) |
                                (randomBytes[3]);
                    // Now, this is real randomization.
                    System.Random random = new System.Random(seed);
                    // This array will hold password characters.
                    char[] password = null;
                    // Allocate appropriate memory for the password.
                    if (minLength < maxLength)
                    {
                        // Random.Next has an exclusive upper bound, so the +1 makes maxLength
                        // reachable; e.g. (6, 8) yields 6, 7 or 8.
                        password = new char[random.Next(minLength, maxLength + 1)];
                    }
                    else
                    {
                        password = new char[minLength];
                    }
                    // Index of the next character to be added to password.
                    int nextCharIdx;
                    // Index of the next group to be processed.
                    int nextGroupIdx;
                    // Index which will be used to track not processed character groups.
                    int nextLeftGroupsOrderIdx;
                    // Index of the last non-processed character in a group.
                    int lastCharIdx;
                    // Index of the last non-processed group.
                    int lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;
                    // Generate password characters one at a time.
                    for (int i = 0; i < password.Length; i++)
                    {
                        // If only one character group remained unprocessed, process it;
                        // otherwise, pick a random character group from the unprocessed
                        // group list.
                        if (lastLeftGroupsOrderIdx == 0)
                        {
                            // Always taken here, since only one group exists.
                            nextLeftGroupsOrderIdx = 0;
                        }
                        else
                        {
                            // Upper bound is exclusive, so the last unprocessed group is never
                            // picked on this branch.
                            nextLeftGroupsOrderIdx = random.Next(0, lastLeftGroupsOrderIdx);
                        }
                        // Get the actual index of the character group, from which we will
                        // pick the next character.
                        nextGroupIdx = leftGroupsOrder[nextLeftGroupsOrderIdx];
                        // Get the index of the last unprocessed characters in this group.
                        lastCharIdx = charsLeftInGroup[nextGroupIdx] - 1;
                        // If only one unprocessed character is left, pick it; otherwise,
                        // get a random character from the unused character list.
                        if (lastCharIdx == 0)
                        {
                            // Ten digits are drawn without repetition, then the pool resets; an
                            // eight-digit id therefore never repeats a digit.
                            nextCharIdx = 0;
                        }
                        else
                        {
                            // The +1 includes lastCharIdx itself, so every unused character can be
                            // picked.
                            nextCharIdx = random.Next(0, lastCharIdx + 1);
                        }
                        // Add the character to the password.
                        password[i] = charGroups[nextGroupIdx][nextCharIdx];
                        // If we processed the last character in this group, start over.
                        if (lastCharIdx == 0)
                        {
                            // Resets the pool after the last unused character is taken, so ids
                            // longer than 10 digits can reuse digits.
                            charsLeftInGroup[nextGroupIdx] = charGroups[nextGroupIdx].Length;
                            // There are more unprocessed characters left.
                        }
                        else
                        {
                            // Swap processed character with the last unprocessed character
                            // so that we don't pick it until we process all characters in
                            // this group.
                            if (lastCharIdx != nextCharIdx)
                            {
                                // Moves the picked character behind the unused range, so it is not
                                // chosen again until the group resets.
                                char temp = charGroups[nextGroupIdx][lastCharIdx];
                                charGroups[nextGroupIdx][lastCharIdx] =
                                    charGroups[nextGroupIdx][nextCharIdx];
                                charGroups[nextGroupIdx][nextCharIdx] = temp;
                            }
                            // Decrement the number of unprocessed characters in
                            // this group.
                            charsLeftInGroup[nextGroupIdx]--;
                        }
                        // If we processed the last group, start all over.
                        if (lastLeftGroupsOrderIdx == 0)
                        {
                            // Rotation back to all groups; with one group this is a no-op.
                            lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;
                            // There are more unprocessed groups left.
                        }
                        else
                        {
                            // Swap processed group with the last unprocessed group
                            // so that we don't pick it until we process all groups.
                            if (lastLeftGroupsOrderIdx != nextLeftGroupsOrderIdx)
                            {
                                int temp = leftGroupsOrder[lastLeftGroupsOrderIdx];
                                leftGroupsOrder[lastLeftGroupsOrderIdx] =
                                    leftGroupsOrder[nextLeftGroupsOrderIdx];
                                leftGroupsOrder[nextLeftGroupsOrderIdx] = temp;
                            }
                            // Decrement the number of unprocessed groups.
                            lastLeftGroupsOrderIdx--;
                        }
                    }
                    // Convert password characters into a string and return the result.
                    return Int32.Parse(new String(password));
                }
                catch (System.Exception e)
                {
                    // Callers get a GException, which the generated wrappers rethrow unchanged.
                    throw new GException(29200045, 31987004, e);
                }

            }
        }//class GIpaControlIdGenerator
        #endregion

        /// <summary>
        /// added for GJson feature in the metadata
        /// </summary>
        [GTable("ipadwpp")]
        private class GIpadwppDto : IGDto
        {
            /// <summary>
            /// Four-part key: one view can hold several ipadwpp rows differing by ixs_upo,
            /// klic_nazev and poradi; this class only touches klic_nazev 'ver', poradi 1.
            /// </summary>
            [GKey]
            public GInt32 webpart { get; set; }
            [GKey]
            public GString ixs_upo { get; set; }
            [GKey]
            public GString klic_nazev { get; set; }
            [GKey]
            public GInt16 poradi { get; set; }
            public GInt16 poradi_prev { get; set; }
            public GString obsah { get; set; }
            public GInt16 aktivita { get; set; }
            public GString zmenu_prov { get; set; }
            public GDateTime dat_zmena { get; set; }

            /// <summary>
            /// UTF-8 bytes of the settings JSON; Trans_Read decodes them back to a string.
            /// </summary>
            public GBlob obsah_json { get; set; }
        }

        [GTable("ipaswpa")]
        private class GIpaswpaDto : IGDto
        {
            [GKey]
            public GInt32 webpart { get; set; }

            /// <summary>
            /// Limit of 254 matches the GLength on GIpaViewSettingsDto.poznamka.
            /// </summary>
            [GLength(254)]
            public GString poznamka { get; set; }

            public GInt16 aktivita { get; set; }
            public GString zmenu_prov { get; set; }
            public GDateTime dat_zmena { get; set; }
        }

    }//GDashboardViewSettings(p.1)


internal partial class GDashboardViewSettings
    {
    public GServiceReadResponse<GIpaViewSettingsDto> Trans_Read(GServiceReadRequest<GIpaViewSettingsDto> rq)
    {
        // Casts rq.Data without a null check, so a request with no Data throws here rather than
        // raising the GException below.
        if (((GIpaViewSettingsDto)rq.Data).webpart.IsNull)
        {
            throw new GException("Missings arguments");
        }
        GInt32 GSvar_webpart__ = ((GIpaViewSettingsDto)rq.Data).webpart;

        // ipaswpa row decides whether the view exists; without it the response holds null even
        // when an ipadwpp row is present.
        var res = new GSelectBuilder<GIpaswpaDto>()
            .AddAll()
            .From("ipaswpa")
            .Where("webpart = ?", GSvar_webpart__)
            .Execute<GIpaswpaDto>(this)
            .FirstOrDefault();

        // Reads the same key that Create inserts and Update and Delete target.
        var verJsonDto = new GSelectBuilder<GIpadwppDto>()
            .AddAll()
            .From("ipadwpp")
            .Where("webpart = ? AND klic_nazev = 'ver' AND poradi = 1", GSvar_webpart__)
            .Execute<GIpadwppDto>(this)
            .FirstOrDefault();

        // Process JSON settings if available
        GString settingsJson = verJsonDto?.obsah_json != null && !verJsonDto.obsah_json.IsNull
            ? new GString(Encoding.UTF8.GetString((byte[])verJsonDto.obsah_json))
            : GString.Null;

        // Reads by webpart only, without filtering on aktivita, so a view soft-deleted with 900 is
        // still returned.
        var res_ = res is null
            ? (null)
            : new GIpaViewSettingsDto
            {
                webpart = GSvar_webpart__,
                aktivita = res.aktivita,
                dat_zmena = res.dat_zmena,
                poznamka = res.poznamka,
                zmenu_prov = res.zmenu_prov,
                ixs_upo = verJsonDto?.ixs_upo,

                // Add JSON settings to the response if not blank
                settingsJson = settingsJson.IsBlank() ? null : settingsJson
            };

        // Create, Update and Delete all end here via Read with newTransaction false, so the reply
        // reflects the writes already made in the open transaction.
        return new GServiceReadResponse<GIpaViewSettingsDto>(res_);
        }//Trans_Read


    public GServiceSaveResponse<GIpaViewSettingsDto> Trans_Commit_Create(GServiceSaveRequest<GIpaViewSettingsDto> rq)
    {
        // Random id with no uniqueness check; a collision with an existing webpart will surface as
        // a failure in the insert. A failed generator would return 0.
        var rws_ = new GInt32(GIpaControlIdGenerator.GenerateControlId());
        GIpaViewSettingsDto data__ = rq.Data;
        // Covers a missing value, a null-valued GString and blank text alike.
        if (data__.ixs_upo == null || data__.ixs_upo.IsNull || data__.ixs_upo.IsBlank())
        {
            data__.ixs_upo = IxsUpoNull;
        }

        // ipaswpa is written before ipadwpp; both rows share rws_, and only the caller's
        // transaction can undo the first when the second fails.
        new GInsertUpdateBuilder()
            .Add("webpart", rws_)
            .AddNotNull("poznamka", data__.poznamka)
            //
            .AddDZ((GInt16)100) //ipaswpa
            .RunInsert(Database, "ipaswpa", implicitZmenuProv: true);

        // Fixed key 'ver', poradi 1 is what Read, Update and Delete filter on; changing it orphans
        // existing rows.
        new GInsertUpdateBuilder()
            .Add("webpart", rws_)
            .Add("ixs_upo", data__.ixs_upo)
            .Add("klic_nazev", (GString)"ver")
            .Add("poradi", (GInt16)1)
            .Add("obsah", (GString)"52410")
            .AddNotNull("obsah_json", rq.Data.settingsJson != null && !rq.Data.settingsJson.IsBlank() ? new GBlob(Encoding.UTF8.GetBytes((string)rq.Data.settingsJson)) : null)
            //
            .AddDZ((GInt16)100) //ipadwpp
            .RunInsert(Database, "ipadwpp", implicitZmenuProv: true);

        // Reads back the new row within the current transaction.
        return (GServiceSaveResponse<GIpaViewSettingsDto>)Read(new GServiceReadRequest<GIpaViewSettingsDto>( new GIpaViewSettingsDto {webpart = rws_, ixs_upo = data__.ixs_upo}), newTransaction: false) ;
    }//Trans_Commit_Create


    public GServiceSaveResponse<GIpaViewSettingsDto> Trans_Commit_Update(GServiceSaveRequest<GIpaViewSettingsDto> rq)
    {
        GIpaViewSettingsDto data__ = rq.Data;
        GInt32 GSvar_webpart__ = data__?.webpart;
        // GSvar_webpart__ is null when rq.Data is null, so accessing IsNull throws
        // NullReferenceException before this check's message is reached.
        if (GSvar_webpart__.IsNull || GSvar_webpart__.IsBlank())
        {
            //Následující výjimka se běžným uživatelům neměla zobrazit (je to interní programátorský požadavek) ale není se o co opřít .... :-(
            //když se uživateli pokazí envelope request tak má dostat nebouchající výjimku.....
            throw new GException("Argument 'webpart' cannot be null");
        }

        // Blank note or settings are skipped through AddNotNull, so an update cannot clear stored
        // values.
        new GInsertUpdateBuilder()
            .AddNotNull("poznamka", data__.poznamka)
            .AddDZ()
            .RunUpdateWhere(Database, "ipaswpa", new GWhereBuilder(new GWhere("webpart = ?", GSvar_webpart__)), true, false);

        // Matches only the 'ver', poradi 1 row; other ipadwpp rows of the view are left as they
        // are.
        new GInsertUpdateBuilder()
            .AddNotNull("obsah_json", rq.Data.settingsJson != null && !rq.Data.settingsJson.IsBlank() ? new GBlob(Encoding.UTF8.GetBytes((string)rq.Data.settingsJson)) : null)
            .AddDZ()
            .RunUpdateWhere(Database, "ipadwpp", new GWhereBuilder(new GWhere("webpart = ? AND klic_nazev = 'ver' AND poradi = 1", GSvar_webpart__)), true, false);


        return (GServiceSaveResponse<GIpaViewSettingsDto>)Read(new GServiceReadRequest<GIpaViewSettingsDto>(new GIpaViewSettingsDto { webpart = GSvar_webpart__}), newTransaction: false);
    }//Trans_Commit_Update


    public GServiceSaveResponse<GIpaViewSettingsDto> Trans_Commit_Delete(GServiceSaveRequest<GIpaViewSettingsDto> rq)
    {
        GInt32 GSvar_webpart__ = rq.Data?.webpart;
        if (GSvar_webpart__.IsNull || GSvar_webpart__.IsBlank())
        {
            throw new GException("Argument 'webpart' cannot be null");
        }

        // Soft delete: rows stay and receive code 900, where Create used 100.
        new GInsertUpdateBuilder()
            .AddDZ((GInt16)900)
            .RunUpdateWhere(Database, "ipaswpa", new GWhereBuilder(new GWhere("webpart", new GWhereOperatorValue(OperatorEnum.Equals, new GInt32((int)GSvar_webpart__)))), true, false);

        // Update the settings JSON if provided
        new GInsertUpdateBuilder()
            .AddNotNull("obsah_json", rq.Data.settingsJson != null ? new GBlob(Encoding.UTF8.GetBytes((string)rq.Data.settingsJson)) : null)
            .AddDZ((GInt16)900)
            .RunUpdateWhere(Database, "ipadwpp", new GWhereBuilder(new GWhere("webpart = ? AND klic_nazev = 'ver' AND poradi = 1", GSvar_webpart__)), true, false);


        return (GServiceSaveResponse<GIpaViewSettingsDto>)Read(new GServiceReadRequest<GIpaViewSettingsDto>(new GIpaViewSettingsDto { webpart = GSvar_webpart__ }), newTransaction: false);
    }//Trans_Commit_Delete

}//GDashboardViewSettings(p.3)
