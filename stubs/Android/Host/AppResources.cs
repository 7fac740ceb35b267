// Part of the Android stand-in: finds the app's resources (Resource.designer.cs consts by reflection, Resources/*.xml) as aapt would have compiled them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Host
{
    internal static class AppResources
    {
        static Dictionary<string, Type> kinds;
        static Dictionary<int, string> idNames;
        static Dictionary<string, string> values;

        internal static string Dir => Host.AppDir;

        static Type Kind(string kind)
        {
            if (kinds == null)
            {
                var designer = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(a => a.GetCustomAttributes<ResourceDesignerAttribute>().Where(r => r.IsApplication).Select(r => a.GetType(r.FullName)))
                    .First(t => t != null);
                kinds = designer.GetNestedTypes().ToDictionary(t => t.Name);
            }
            kinds.TryGetValue(kind, out var type);
            return type;
        }

        static IEnumerable<FieldInfo> Consts(Type type)
        {
            return type == null ? Enumerable.Empty<FieldInfo>() : type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral);
        }

        internal static string NameOf(string kind, int id)
        {
            return Consts(Kind(kind)).FirstOrDefault(f => (int)f.GetRawConstantValue() == id)?.Name;
        }

        /// <summary>The name of a view id: the app's Resource.Id const, else Android.Resource.Id's.</summary>
        internal static string IdName(int id)
        {
            if (idNames == null)
            {
                idNames = new Dictionary<int, string>();
                foreach (var f in Consts(typeof(Resource.Id)).Concat(Consts(Kind("Id"))))
                    idNames[(int)f.GetRawConstantValue()] = f.Name;
            }
            idNames.TryGetValue(id, out var name);
            return name;
        }

        /// <summary>Resolves "@+id/x", "@id/x" and "@android:id/x" to the id const.</summary>
        internal static int IdOf(string reference)
        {
            if (reference == null)
                return 0;
            var name = reference.Substring(reference.IndexOf('/') + 1);
            var type = reference.StartsWith("@android:") ? typeof(Resource.Id) : Kind("Id");
            // An app id that is not found falls back to a case-insensitive match among Android's
            // own ids, where aapt matches names exactly.
            var field = Consts(type).FirstOrDefault(f => f.Name == name) ?? Consts(typeof(Resource.Id)).FirstOrDefault(f => f.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (field == null)
                throw new InvalidOperationException("No resource id " + reference);
            return (int)field.GetRawConstantValue();
        }

        internal static XElement Xml(string folder, int id)
        {
            var kind = char.ToUpper(folder[0]) + folder.Substring(1);
            return Xml(folder, NameOf(kind, id) ?? throw new InvalidOperationException($"No {folder} resource 0x{id:x}"));
        }

        internal static XElement Xml(string folder, string name)
        {
            return XDocument.Load(Path.Combine(Dir, "Resources", folder, name + ".xml")).Root;
        }

        static string Value(string kind, string name)
        {
            if (values == null)
            {
                values = new Dictionary<string, string>();
                // Only the default values folder is read; qualified folders such as values-land or
                // values-fr are ignored, unlike Android, which picks them by the device's
                // configuration.
                foreach (var file in Directory.GetFiles(Path.Combine(Dir, "Resources", "values"), "*.xml"))
                    foreach (var e in XDocument.Load(file).Root.Elements())
                        values[e.Name.LocalName + "/" + (string)e.Attribute("name")] = e.Value;
            }
            if (!values.TryGetValue(kind + "/" + name, out var value))
                throw new InvalidOperationException($"No {kind} resource {name}");
            return value;
        }

        /// <summary>A text attribute: "@string/x" is looked up, anything else is literal.</summary>
        internal static string Text(string value)
        {
            return value != null && value.StartsWith("@string/") ? Unescape(Value("string", value.Substring(8))) : value;
        }

        /// <summary>aapt's string processing: \n, \t and \-escapes; quotes keep whitespace, else runs of it are one space.</summary>
        static string Unescape(string s)
        {
            var quoted = s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"';
            if (quoted)
                s = s.Substring(1, s.Length - 2);
            else
                s = System.Text.RegularExpressions.Regex.Replace(s.Trim(), @"\s+", " ");
            return System.Text.RegularExpressions.Regex.Replace(s, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value);
        }

        internal static int Color(int id)
        {
            var hex = Value("color", NameOf("Color", id)).TrimStart('#');
            if (hex.Length <= 4)
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            var argb = Convert.ToUInt32(hex, 16);
            return unchecked((int)(hex.Length == 6 ? argb | 0xFF000000 : argb));
        }
    }
}
