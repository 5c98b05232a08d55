/*
 * Holds the returned subject, body, sender and recipient strings, plus file names and attachment
 * DTOs as lists that stay null until assigned.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface;

public class GPripravaOdeslaniEMAPIReturnValueDto : IGDto
{
    public GString Subject { get; set; }

    public GString Body { get; set; }

    public IList<GString> FileNames { get; set; }

    public IList<GPrilohaMailuDto> Prilohy { get; set; }

    public GString From { get; set; }

    public GString To { get; set; }
}
