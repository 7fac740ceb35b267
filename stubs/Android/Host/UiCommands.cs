// Part of the Android stand-in: the launcher's touch and keyboard commands on the top activity, in Android's event order.
using System;
using System.Linq;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.Host
{
    /// <summary>Each command acts on Host.Top and throws ArgumentException when its target is not on the screen.</summary>
    public static class UiCommands
    {
        static View pressed;
        static int pressedY;

        static Activity Top => Host.Top ?? throw new ArgumentException("no activity");

        /// <summary>tap &lt;id|text&gt; [row]: a dialog button or view, an open menu's item, Home, a toolbar action, a drawer item, a list row.</summary>
        public static void Tap(string target, int row = -1)
        {
            Touch(target, row, false);
        }

        /// <summary>long &lt;id|text&gt; [row]: long click, or the context menu of a registered view or list row.</summary>
        public static void Long(string target, int row = -1)
        {
            Touch(target, row, true);
        }

        /// <summary>type &lt;id&gt; &lt;text&gt;: focuses the field (a tap) if needed, clears it, then types each character.</summary>
        public static void Type(string id, string text)
        {
            var field = Field(id);
            if (field.Text.Length > 0)
                field.Replace(0, field.Text.Length, "", true);
            foreach (var c in text)
                field.Replace(field.Text.Length, field.Text.Length, c.ToString(), true);
        }

        /// <summary>done &lt;id&gt;: the keyboard's action key (the field's ImeOptions, else Next when a field follows, else Done).</summary>
        public static void Done(string id)
        {
            var field = Field(id);
            field.PerformEditorAction(field.Ime ?? (Screen.NextField(field) != null ? ImeAction.Next : ImeAction.Done));
        }

        /// <summary>select &lt;id&gt; &lt;index&gt;: picks a spinner row.</summary>
        public static void Select(string id, int index)
        {
            var spinner = Find(Window(), id, -1) as Spinner ?? throw new ArgumentException("no spinner " + id);
            if (index < 0 || index >= ((BaseAdapter)spinner.Adapter).Count)
                throw new ArgumentException($"{id} has no row {index}");
            spinner.PerformItemClick(index);
        }

        /// <summary>down &lt;id&gt;: press and hold.</summary>
        public static void Down(string id)
        {
            pressed = Press(Find(Window(), id, -1) ?? throw new ArgumentException("nothing to press: " + id), out pressedY);
        }

        /// <summary>up &lt;id&gt; [row]: release what down (or a held long press) pressed; with a row, first move over each row to that one.</summary>
        public static void Up(string id, int row = -1)
        {
            var view = pressed;
            pressed = null;
            for (int r = pressedY / ListView.RowHeight; view != null && row >= 0 && r != row;)
            {
                r += Math.Sign(row - r);
                pressedY = r * ListView.RowHeight + ListView.RowHeight / 2;
                view.DispatchTouch(new MotionEvent(MotionEventActions.Move, 0, pressedY));
            }
            view?.DispatchTouch(new MotionEvent(MotionEventActions.Up, 0, pressedY));
            if (view != null)
                view.LongPressed = false;
        }

        /// <summary>pull &lt;id&gt;: pulls a swipe-to-refresh view down and lets go.</summary>
        public static void Pull(string id)
        {
            var layout = Find(Window(), id, -1) as Android.Support.V4.Widget.SwipeRefreshLayout ?? throw new ArgumentException("nothing to pull: " + id);
            layout.Pull();
        }

        /// <summary>menu: opens the options menu; its items are then tappable by text.</summary>
        public static void Menu()
        {
            var top = Top;
            top.Layout();
            if (!top.OptionsMenuShown || !top.OptionsMenu.Items.Any(i => i.Visible) || !top.OnPrepareOptionsMenu(top.OptionsMenu))
                throw new ArgumentException("no options menu");
            top.OptionsMenuOpen = true;
        }

        /// <summary>The back key as the window sees it first: closes a menu, drop-down, drawer or cancelable dialog. False: the activity gets it.</summary>
        public static bool Back()
        {
            var top = Top;
            if (top.Dialogs.Count > 0)
            {
                var dialog = top.Dialogs.Last();
                if (dialog.Cancelable)
                    dialog.Dismiss();
                return true;
            }
            if (top.ContextMenu != null || top.OptionsMenuOpen)
            {
                top.ContextMenu = null;
                top.OptionsMenuOpen = false;
                return true;
            }
            foreach (var v in Screen.Visible(top.Decor))
            {
                if (v is Spinner s && s.DropDownOpen)
                {
                    s.DropDownOpen = false;
                    return true;
                }
                if (v is Android.Support.V4.Widget.DrawerLayout d && d.IsOpen)
                {
                    d.IsOpen = false;
                    return true;
                }
            }
            return false;
        }

        static void Touch(string target, int row, bool longPress)
        {
            var top = Top;
            top.Layout();
            if (top.Dialogs.Count == 0)
            {
                var menu = top.ContextMenu ?? (top.OptionsMenuOpen ? top.OptionsMenu : null);
                if (menu != null)
                {
                    var item = Item(menu.Items, target);
                    var context = top.ContextMenu != null;
                    top.ContextMenu = null;
                    top.OptionsMenuOpen = false;
                    if (item == null)
                        throw new ArgumentException($"no menu item {target} (menu closed)");
                    if (context)
                        top.OnContextItemSelected(item);
                    else
                        top.OnOptionsItemSelected(item);
                    return;
                }
                var views = Screen.Visible(top.Decor).ToArray();
                if (views.OfType<Spinner>().FirstOrDefault(v => v.DropDownOpen) is Spinner s)
                {
                    int i = row >= 0 && target == Name(s) ? row : s.DropDown.FindIndex(r => Screen.Visible(r).OfType<TextView>().Any(t => Is(t.Text, target)));
                    s.DropDownOpen = false;
                    if (i < 0 || i >= s.DropDown.Count)
                        throw new ArgumentException($"no row {target} (drop-down closed)");
                    s.PerformItemClick(i);
                    return;
                }
                foreach (var v in views)
                {
                    if (v is Toolbar toolbar && ToolbarTap(top, toolbar, target))
                        return;
                    if (v is NavigationView nav && Item(nav.Menu.Items, target) is Views.MenuItem navItem)
                    {
                        nav.Select(navItem);
                        return;
                    }
                }
            }
            var view = Find(Window(), target, row) ?? throw new ArgumentException("nothing to tap: " + target + (row >= 0 ? " " + row : ""));
            if (view is Spinner && row >= 0)
            {
                Select(target, row);
                return;
            }
            if (view is AdapterView list && !(view is Spinner))
            {
                if (row < 0 || row >= list.Children.Count)
                    throw new ArgumentException($"{target} has no row {row}");
                view = list.Children[row];
            }
            var consumer = Press(view, out var y);
            if (consumer == null)
                return;
            if (longPress)
                consumer.LongPressed = consumer is ListView list2 ? list2.PerformLongPress(list2.PointToPosition(0, y))
                    : consumer.LongClickable && consumer.Enabled && consumer.PerformLongClick(null);
            if (consumer.LongPressed && consumer is AdapterView held && held.TakesItemLongClick)
            {
                // The app's ItemLongClick took the row (a drag starts): the finger stays down until up.
                pressed = held;
                pressedY = y;
                return;
            }
            consumer.DispatchTouch(new MotionEvent(MotionEventActions.Up, 0, y));
            consumer.LongPressed = false;
            if (consumer is EditText et && et.Root.Focused == et && et.ShowSoftInputOnFocus)
                InputMethodManager.Shown = true;
        }

        static bool ToolbarTap(Activity top, Toolbar toolbar, string target)
        {
            var bar = (top as AppCompatActivity)?.SupportActionBar;
            if (toolbar.ShowNavigation && (Is("Home", target) || bar?.Toolbar == toolbar && Is(bar.HomeDescription, target)))
            {
                if (toolbar.NavigationClick != null)
                    toolbar.NavigationClick();
                else if (bar?.Toolbar == toolbar)
                    top.OnOptionsItemSelected(new Views.MenuItem { ItemId = Resource.Id.Home });
                return true;
            }
            var item = Item(Screen.ToolbarItems(top, toolbar).ToList(), target);
            if (item != null)
                top.OnOptionsItemSelected(item);
            return item != null;
        }

        /// <summary>Touch down bubbles up from the view to the first one that takes it; in a list, y is the row it came through.</summary>
        static View Press(View target, out int y)
        {
            View prev = null;
            for (var v = target; v != null; prev = v, v = v.Parent)
            {
                y = v is ListView list && prev != null ? list.Children.IndexOf(prev) * ListView.RowHeight + ListView.RowHeight / 2 : 0;
                if (v.DispatchTouch(new MotionEvent(MotionEventActions.Down, 0, y)))
                    return v;
            }
            y = 0;
            return null;
        }

        static EditText Field(string id)
        {
            var field = Find(Window(), id, -1) as EditText ?? throw new ArgumentException("no text field " + id);
            if (field.Root.Focused != field)
                Tap(id);
            return field;
        }

        static View Window()
        {
            var top = Top;
            top.Layout();
            return top.Dialogs.Count > 0 ? top.Dialogs.Last().Root : top.Decor;
        }

        /// <summary>A visible view by id-name, else by its text; with a row, the one inside that row of a list.</summary>
        static View Find(View root, string target, int row)
        {
            var views = Screen.Visible(root).ToList();
            var byId = views.FirstOrDefault(v => Name(v) == target);
            if (row < 0 || byId is AdapterView)
                return byId ?? views.FirstOrDefault(v => v is TextView t && Is(t.Text, target));
            foreach (var list in views.OfType<AdapterView>())
                if (row < list.Children.Count && !(list is Spinner))
                {
                    var found = Screen.Visible(list.Children[row]).FirstOrDefault(v => Name(v) == target || v is TextView t && Is(t.Text, target));
                    if (found != null)
                        return found;
                }
            return null;
        }

        static Views.MenuItem Item(System.Collections.Generic.List<Views.MenuItem> items, string target)
        {
            return items.FirstOrDefault(i => i.Visible && i.Enabled && (Is(i.Title, target) || Name(i.ItemId) == target));
        }

        static string Name(View v)
        {
            return Name(v.Id);
        }

        static string Name(int id)
        {
            return id == 0 ? null : AppResources.IdName(id);
        }

        static bool Is(string text, string target)
        {
            return text != null && string.Equals(text.Trim(), target, StringComparison.OrdinalIgnoreCase);
        }
    }
}
