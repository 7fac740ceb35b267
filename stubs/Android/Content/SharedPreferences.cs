// Stand-in for Android.Content.ISharedPreferences: key/value pairs kept in shared_prefs/NAME.xml in the app's data folder.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        bool Commit();
    }

    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string file;
        readonly XElement map;

        internal SharedPreferences(string name)
        {
            file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "shared_prefs", name + ".xml");
            map = File.Exists(file) ? XElement.Load(file) : new XElement("map");
        }

        XElement Find(string key)
        {
            return map.Elements().FirstOrDefault(e => (string)e.Attribute("name") == key);
        }

        public bool GetBoolean(string key, bool defValue)
        {
            XElement e = Find(key);
            return e == null ? defValue : (bool)e.Attribute("value");
        }

        /// <summary>The editor works on this copy of the file; Commit writes it.</summary>
        public ISharedPreferencesEditor Edit()
        {
            // Put calls change the values at once, so reads see them before Commit, unlike
            // Android, whose editor holds changes until Commit or Apply.
            return this;
        }

        public ISharedPreferencesEditor PutBoolean(string key, bool value)
        {
            Find(key)?.Remove();
            map.Add(new XElement("boolean", new XAttribute("name", key), new XAttribute("value", value)));
            return this;
        }

        public bool Commit()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            map.Save(file);
            // This always returns true, and a failed write throws.
            return true;
        }
    }
}
