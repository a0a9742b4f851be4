// Stand-in for Microsoft.Office.Interop.Outlook, the COM interop of Outlook, a host program
// that cannot be had here. It holds only the members Email.WithAttachment calls. Creating the
// Application throws PlatformNotSupportedException, as a missing Outlook does on Windows, and
// Email.WithAttachment ignores that failure as it ignores every other.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlAttachmentType
    {
        olByValue = 1
    }

    public class Application
    {
        public Application()
        {
            throw new PlatformNotSupportedException("Outlook is not installed on this machine.");
        }

        public object CreateItem(OlItemType ItemType)
        {
            throw new PlatformNotSupportedException("Outlook is not installed on this machine.");
        }
    }

    public interface MailItem
    {
        string Subject { get; set; }
        string Body { get; set; }
        Recipients Recipients { get; }
        Attachments Attachments { get; }
        void Display(object Modal = null);
    }

    public interface Recipients
    {
        object Add(string Name);
    }

    public interface Attachments
    {
        object Add(object Source, object Type, object Position, object DisplayName);
    }
}
