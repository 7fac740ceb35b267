// Stand-in for Android.Views.LayoutInflater: builds view trees from the app's Resources/layout/*.xml.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Host;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // Only the two layouts in Framework are built in; any other resource id is read from
            // the app's layout XML.
            var view = Framework(resource) ?? Create(AppResources.Xml("layout", resource));
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        internal View Inflate(string layoutRef)
        {
            return Create(AppResources.Xml("layout", layoutRef.Substring(layoutRef.IndexOf('/') + 1)));
        }

        View Framework(int resource)
        {
            switch (resource)
            {
                case Resource.Layout.SimpleDropDownItem1Line:
                    return new TextView(context, null) { Id = Resource.Id.Text1 };
                case Resource.Layout.SimpleListItem2:
                    var two = new LinearLayout(context, null);
                    two.AddView(new TextView(context, null) { Id = Resource.Id.Text1 });
                    two.AddView(new TextView(context, null) { Id = Resource.Id.Text2 });
                    return two;
            }
            return null;
        }

        View Create(XElement e)
        {
            var name = e.Name.LocalName;
            if (name == "include")
            {
                var included = Inflate(Attr(e, "layout", ""));
                Apply(included, e);
                return included;
            }
            // An unknown tag throws InvalidOperationException here, where Android throws
            // InflateException.
            var type = ViewType(name) ?? throw new InvalidOperationException("Binary XML file: Error inflating class " + name);
            var view = (View)type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }).Invoke(new object[] { context, null });
            Apply(view, e);
            if (view is NavigationView nav)
                nav.Setup(Attr(e, "headerLayout", "/res-auto"), Attr(e, "menu", "/res-auto"), this);
            foreach (var child in e.Elements())
                ((ViewGroup)view).AddView(Create(child));
            return view;
        }

        static Type ViewType(string name)
        {
            var stubs = typeof(View).Assembly;
            if (!name.Contains("."))
                return stubs.GetType("Android.Widget." + name) ?? stubs.GetType("Android.Views." + name);
            var parts = name.Split('.');
            var stub = string.Join(".", parts.Select((p, i) => i < parts.Length - 1 ? char.ToUpper(p[0]) + p.Substring(1) : p));
            return stubs.GetType(stub) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
        }

        static void Apply(View view, XElement e)
        {
            // Only the attributes in this switch are applied; every other attribute, styles and
            // layout parameters included, is ignored, unlike Android.
            foreach (var a in e.Attributes().Where(a => a.Name.NamespaceName.EndsWith("/android")))
            {
                var value = a.Value;
                switch (a.Name.LocalName)
                {
                    case "id":
                        view.Id = AppResources.IdOf(value);
                        break;
                    case "text":
                        ((TextView)view).Text = AppResources.Text(value);
                        break;
                    case "hint":
                        if (view is TextInputLayout til)
                            til.Hint = AppResources.Text(value);
                        else
                            ((TextView)view).Hint = AppResources.Text(value);
                        break;
                    case "tag":
                        view.Tag = new Java.Lang.String(AppResources.Text(value));
                        break;
                    case "visibility":
                        view.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                        break;
                    case "checked":
                        ((CompoundButton)view).Checked = value == "true";
                        break;
                    case "enabled":
                        view.Enabled = value != "false";
                        break;
                }
            }
        }

        static string Attr(XElement e, string name, string ns)
        {
            return e.Attributes().FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName.EndsWith(ns))?.Value;
        }
    }
}
