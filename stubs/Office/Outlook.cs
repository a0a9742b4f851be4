// Stand-in for Microsoft.Office.Interop.Outlook, the COM interop of Outlook, a host program
// that cannot be had here. It holds only the members Email.WithAttachment calls, and lets that
// method's code run to its end: Application makes a mail draft that keeps its subject, body,
// recipients and attachments; an attachment added by value is read into the draft when it is
// added, as Outlook embeds a copy; Display writes the draft (recipients, subject, body and each
// attachment's name and size) to standard output in place of Outlook's message window.
using System;
using System.Collections.Generic;
using System.IO;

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
        public object CreateItem(OlItemType ItemType)
        {
            return new MailDraft();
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

    internal class MailDraft : MailItem, Recipients, Attachments
    {
        private readonly List<string> recipients = new List<string>();
        private readonly List<Attachment> attachments = new List<Attachment>();

        public string Subject { get; set; }
        public string Body { get; set; }
        public Recipients Recipients { get { return this; } }
        public Attachments Attachments { get { return this; } }

        object Recipients.Add(string Name)
        {
            recipients.Add(Name);
            return Name;
        }

        object Attachments.Add(object Source, object Type, object Position, object DisplayName)
        {
            string path = (string)Source;
            var attachment = new Attachment
            {
                FileName = Path.GetFileName(path),
                Content = File.ReadAllBytes(path),
                Position = Convert.ToInt32(Position),
                DisplayName = (string)DisplayName
            };
            attachments.Add(attachment);
            return attachment;
        }

        public void Display(object Modal = null)
        {
            Console.WriteLine("To: " + string.Join("; ", recipients));
            Console.WriteLine("Subject: " + Subject);
            Console.WriteLine(Body);
            foreach (Attachment a in attachments)
                Console.WriteLine("Attachment: " + a.FileName + " (" + a.Content.Length + " bytes, \"" + a.DisplayName + "\" at " + a.Position + ")");
        }
    }

    internal class Attachment
    {
        public string FileName;
        public byte[] Content;
        public int Position;
        public string DisplayName;
    }
}
