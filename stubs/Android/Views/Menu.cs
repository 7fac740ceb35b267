// Stand-in for Android.Views menus (IMenu, IContextMenu, IMenuItem, MenuInflater): in-memory menus read from Resources/menu/*.xml.
using System.Collections.Generic;
using System.Xml.Linq;
using Android.Host;
using Android.Runtime;

namespace Android.Views
{
    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        void SetGroupCheckable(int group, bool checkable, bool exclusive);
        IMenuItem FindItem(int id);
    }

    public interface IContextMenu : IMenu
    {
        IContextMenu SetHeaderTitle(string title);
    }

    public interface IContextMenuContextMenuInfo : IJavaObject
    {
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        bool IsChecked { get; }
        IMenuItem SetChecked(bool @checked);
        void SetShowAsAction(ShowAsAction actionEnum);
        IContextMenuContextMenuInfo MenuInfo { get; }
    }

    [System.Flags]
    public enum ShowAsAction
    {
        Never = 0
    }

    internal sealed class Menu : Java.Lang.Object, IContextMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();
        internal string Header;

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem { Owner = this, GroupId = groupId, ItemId = itemId, Order = order, Title = title };
            int i = Items.FindIndex(x => x.Order > order);
            Items.Insert(i < 0 ? Items.Count : i, item);
            return item;
        }

        public void SetGroupCheckable(int group, bool checkable, bool exclusive)
        {
            foreach (var item in Items)
                if (item.GroupId == group)
                {
                    item.Checkable = checkable;
                    item.Exclusive = exclusive;
                }
        }

        public IMenuItem FindItem(int id)
        {
            return Items.Find(x => x.ItemId == id);
        }

        public IContextMenu SetHeaderTitle(string title)
        {
            Header = title;
            return this;
        }
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal Menu Owner;
        internal int Order;
        internal string Title;
        internal bool Checkable, Exclusive, Visible = true, Enabled = true;
        internal int ShowAs;

        public int ItemId { get; internal set; }
        public int GroupId { get; internal set; }
        public bool IsChecked { get; private set; }
        public IContextMenuContextMenuInfo MenuInfo { get; internal set; }

        public IMenuItem SetChecked(bool @checked)
        {
            if (Exclusive && @checked)
                foreach (var item in Owner.Items)
                    if (item.GroupId == GroupId)
                        item.IsChecked = false;
            IsChecked = @checked;
            return this;
        }

        public void SetShowAsAction(ShowAsAction actionEnum)
        {
            ShowAs = (int)actionEnum;
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater()
        {
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            // The menu must be this stub's Menu; any other IMenu fails the cast, where Android
            // inflates into any menu.
            Fill(AppResources.Xml("menu", menuRes), 0, null, (Menu)menu);
        }

        internal static void Inflate(string menuRef, Menu menu)
        {
            Fill(AppResources.Xml("menu", menuRef.Substring(menuRef.IndexOf('/') + 1)), 0, null, menu);
        }

        static void Fill(XElement parent, int group, string behaviour, Menu menu)
        {
            foreach (var e in parent.Elements())
            {
                if (e.Name.LocalName == "group")
                {
                    Fill(e, AppResources.IdOf(Attr(e, "id")), Attr(e, "checkableBehavior"), menu);
                    continue;
                }
                // Elements other than group and item are skipped, and an item's own child elements
                // are never read, so submenus that Android would build are left out.
                if (e.Name.LocalName != "item")
                    continue;
                var item = (MenuItem)menu.Add(group, AppResources.IdOf(Attr(e, "id")), int.Parse(Attr(e, "orderInCategory") ?? "0"), AppResources.Text(Attr(e, "title")));
                item.Checkable = behaviour == "single" || behaviour == "all" || Attr(e, "checkable") == "true";
                item.Exclusive = behaviour == "single";
                item.SetChecked(Attr(e, "checked") == "true");
                item.Visible = Attr(e, "visible") != "false";
                item.Enabled = Attr(e, "enabled") != "false";
                var show = Attr(e, "showAsAction") ?? "";
                item.ShowAs = show.Contains("always") ? 2 : show.Contains("ifRoom") ? 1 : 0;
            }
        }

        static string Attr(XElement e, string name)
        {
            foreach (var a in e.Attributes())
                if (a.Name.LocalName == name && a.Name.NamespaceName != "")
                    return a.Value;
            return null;
        }
    }
}
