/*
 * Pairs a validity flag with mail settings. The two-argument constructor chains to the empty one
 * and stores both values as passed, including null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GOdeslaniGetSavedMailSettingsResponseDto : IGDto
{
    public GBoolean IsValid { get; set; }

    public GWflMailSettingsDto MailSettings { get; set; }

    public GOdeslaniGetSavedMailSettingsResponseDto()
    {
    }

    public GOdeslaniGetSavedMailSettingsResponseDto(GBoolean isValid, GWflMailSettingsDto mailSettings)
        : this()
    {
        IsValid = isValid;
        MailSettings = mailSettings;
    }
}
