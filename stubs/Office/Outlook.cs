// Stand-in for Outlook's interop types (Microsoft.Office.Interop.Outlook): plain objects, not COM objects,
// with only the members that WelteRa and its example host call. One compose inspector holds the mail.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }

    public class Application
    {
        private readonly Inspector inspector;
        public Application(Inspector inspector) { this.inspector = inspector; }
        public Inspector ActiveInspector() { return inspector; }
    }

    public class Explorer { }

    public class Inspector
    {
        public Inspector(MailItem currentItem) { CurrentItem = currentItem; }
        public MailItem CurrentItem { get; }
    }

    public class MailItem
    {
        public Recipients Recipients { get; } = new Recipients();
    }

    public class Recipients : IEnumerable
    {
        private readonly List<Recipient> items = new List<Recipient>();

        public int Count { get { return items.Count; } }

        public Recipient Add(string name)
        {
            Recipient recipient = new Recipient(name);
            items.Add(recipient);
            return recipient;
        }

        // Outlook counts from 1.
        public void Remove(int index) { items.RemoveAt(index - 1); }

        // Resolves each name, '"Name" <address>' or a bare address, to its address.
        public bool ResolveAll()
        {
            foreach (Recipient recipient in items)
            {
                string name = recipient.Name;
                int start = name.LastIndexOf('<');
                int end = name.LastIndexOf('>');
                recipient.Address = start >= 0 && end > start ? name.Substring(start + 1, end - start - 1) : name.Trim();
            }
            return true;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Recipient
    {
        internal Recipient(string name) { Name = name; Type = (int)OlMailRecipientType.olTo; }
        public string Name { get; }
        public int Type { get; set; }
        // Empty until the recipient is resolved, as in Outlook.
        public string Address { get; internal set; }
    }
}
