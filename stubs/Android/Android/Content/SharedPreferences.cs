// Stand-in for Android.Content's shared preferences: each preferences file is an XML file under the
// phone's storage (data/shared_prefs/NAME.xml), as Android keeps it.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
    public partial interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        ISharedPreferencesEditor Edit();
    }

    public partial interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        void Apply();

        bool Commit();
    }

    class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesFile> open = new Dictionary<string, SharedPreferencesFile>();

        readonly string path;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static SharedPreferencesFile Open(string name)
        {
            var path = Path.Combine(Phone.Folder("data/shared_prefs"), name + ".xml");
            lock (open)
            {
                if (!open.TryGetValue(path, out var prefs))
                    open[path] = prefs = new SharedPreferencesFile(path);
                return prefs;
            }
        }

        SharedPreferencesFile(string path)
        {
            this.path = path;
            // Only string entries are read, and Save writes strings alone. Android's files also
            // hold other value types.
            if (File.Exists(path))
                foreach (var e in XDocument.Load(path).Root.Elements("string"))
                    values[(string)e.Attribute("name")] = e.Value;
        }

        public string GetString(string key, string defValue)
        {
            lock (values)
                return values.TryGetValue(key, out var v) ? v : defValue;
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save(Dictionary<string, string> puts, HashSet<string> removes)
        {
            lock (values)
            {
                foreach (var k in removes) values.Remove(k);
                foreach (var kv in puts) if (kv.Value == null) values.Remove(kv.Key); else values[kv.Key] = kv.Value;
                new XDocument(new XElement("map", values.Select(kv => new XElement("string", new XAttribute("name", kv.Key), kv.Value)))).Save(path);
            }
        }

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesFile prefs;
            readonly Dictionary<string, string> puts = new Dictionary<string, string>();
            readonly HashSet<string> removes = new HashSet<string>();

            public Editor(SharedPreferencesFile prefs) { this.prefs = prefs; }

            public ISharedPreferencesEditor PutString(string key, string value) { puts[key] = value; return this; }

            public ISharedPreferencesEditor Remove(string key) { removes.Add(key); return this; }

            /// <summary>
            /// The file is written at once on the calling thread. On Android, Apply updates memory
            /// at once and writes the disk in the background.
            /// </summary>
            public void Apply() => prefs.Save(puts, removes);

            public bool Commit() { Apply(); return true; }
        }
    }
}
