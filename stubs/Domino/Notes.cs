// Stand-in for the Lotus Notes client's COM API (Domino interop), which needs Notes installed and
// can't be had here. It reads a stand-in NSF file written as XML: a <database> root, <view name="...">
// children in file order, each holding <document> elements with <item name="...">text</item> children.
// Only the members that the program calls are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Domino
{
    public class NotesSession
    {
        public void Initialize(string password)
        {
        }

        /// <summary>
        /// Returns null for a file that is missing or isn't a stand-in database.
        /// </summary>
        public NotesDatabase GetDatabase(string server, string path, bool createOnFail)
        {
            try
            {
                XElement root = XDocument.Load(path).Root;
                return root.Name == "database" ? new NotesDatabase(root) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class NotesDatabase
    {
        List<NotesView> views;

        internal NotesDatabase(XElement root)
        {
            views = root.Elements("view").Select(v => new NotesView(v)).ToList();
        }

        /// <summary>
        /// An object[] of NotesView, in file order.
        /// </summary>
        public object Views
        {
            get { return views.ToArray<object>(); }
        }

        public NotesView GetView(string name)
        {
            return views.FirstOrDefault(v => v.Name == name);
        }
    }

    public class NotesView
    {
        List<NotesDocument> documents;

        internal NotesView(XElement view)
        {
            Name = (string)view.Attribute("name");
            documents = view.Elements("document").Select(d => new NotesDocument(d)).ToList();
        }

        public string Name { get; private set; }

        public int EntryCount
        {
            get { return documents.Count; }
        }

        public NotesDocument GetFirstDocument()
        {
            return documents.FirstOrDefault();
        }

        /// <summary>
        /// Null after the last document.
        /// </summary>
        public NotesDocument GetNextDocument(NotesDocument document)
        {
            int next = documents.IndexOf(document) + 1;
            return next < documents.Count ? documents[next] : null;
        }
    }

    public class NotesDocument
    {
        XElement document;

        internal NotesDocument(XElement document)
        {
            this.document = document;
        }

        /// <summary>
        /// The item's text as the first element of an object[]; a missing item gives { "" }.
        /// </summary>
        public object GetItemValue(string name)
        {
            XElement item = document.Elements("item").FirstOrDefault(i => (string)i.Attribute("name") == name);
            return new object[] { item == null ? "" : item.Value };
        }
    }
}
