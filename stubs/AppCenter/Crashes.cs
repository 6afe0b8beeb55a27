// Stands in for Microsoft.AppCenter.Crashes' Crashes and ErrorAttachmentLog: handled errors and their
// attachments are written to the log.
using System.Diagnostics;

namespace Microsoft.AppCenter.Crashes;

public static class Crashes
{
    public static void TrackError(Exception exception, IDictionary<string, string> properties = null,
        params ErrorAttachmentLog[] attachments)
    {
        Trace.TraceWarning("AppCenter error: {0}{1}", exception, Analytics.Analytics.Format(properties));
        foreach (var attachment in attachments ?? Array.Empty<ErrorAttachmentLog>())
        {
            if (attachment != null)
                Trace.TraceWarning("AppCenter attachment {0}: {1}", attachment.FileName, attachment.Text);
        }
    }
}

public class ErrorAttachmentLog
{
    private ErrorAttachmentLog(string text, string fileName)
    {
        Text = text;
        FileName = fileName;
    }

    public string Text { get; }

    public string FileName { get; }

    public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) => new(text, fileName);
}
