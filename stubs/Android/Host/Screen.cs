// Part of the Android stand-in: prints the top activity as text (views in layout order, rows, dialog, menu, toasts) for the launcher.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.Host
{
    public static class Screen
    {
        /// <summary>
        /// Lines: "== title ==", then `id-name Type "text" [checked] [disabled]` per visible view (nested views indented),
        /// "[i] ..." per list or drop-down row, " color=#AARRGGBB" / " tint=#AARRGGBB" where the app set one, "-- dialog", "-- menu", "-- keyboard", "-- toast", "-- snackbar".
        /// Toasts and snackbars are printed once.
        /// </summary>
        public static string Render(Activity top)
        {
            var sb = new StringBuilder();
            if (top != null)
            {
                top.Layout();
                sb.AppendLine($"== {(top as AppCompatActivity)?.SupportActionBar?.Title ?? top.Title} ==");
                foreach (var child in top.Decor.Children)
                    Write(sb, child, 0, top);
                foreach (var dialog in top.Dialogs)
                {
                    sb.AppendLine(dialog.Title == null ? "-- dialog" : $"-- dialog \"{dialog.Title}\"");
                    foreach (var child in dialog.Root.Children)
                        Write(sb, child, 1, top);
                }
                if (top.ContextMenu != null)
                    WriteMenu(sb, top.ContextMenu.Header == null ? "-- menu" : $"-- menu \"{top.ContextMenu.Header}\"", top.ContextMenu.Items, 1);
                else if (top.OptionsMenuOpen)
                    WriteMenu(sb, "-- menu", top.OptionsMenu.Items, 1);
            }
            if (InputMethodManager.Shown)
                sb.AppendLine("-- keyboard");
            foreach (var line in UiLog.Drain())
                sb.AppendLine(line);
            return sb.ToString();
        }

        static void Write(StringBuilder sb, View view, int depth, Activity top)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var line = Describe(view, top);
            if (line != null)
                sb.Append(' ', depth++ * 2).AppendLine(line);
            if (view is Spinner spinner)
            {
                for (int i = 0; i < spinner.DropDown.Count; i++)
                    sb.Append(' ', depth * 2).AppendLine($"[{i}]{(i == spinner.Selected ? "*" : "")} {Row(spinner.DropDown[i])}");
                return;
            }
            if (view is AdapterView list)
            {
                var expandable = view as ExpandableListView;
                for (int i = 0; i < list.Children.Count; i++)
                    sb.Append(' ', depth * 2).AppendLine($"[{i}] {(expandable?.Rows[i].Child >= 0 ? "  " : "")}{Row(list.Children[i])}");
                return;
            }
            if (view is ViewGroup group)
                foreach (var child in group.Children)
                    if (!group.Hides(child))
                        Write(sb, child, depth, top);
            if (view is NavigationView nav)
                WriteMenu(sb, null, nav.Menu.Items, depth);
        }

        static void WriteMenu(StringBuilder sb, string header, List<Views.MenuItem> items, int depth)
        {
            if (header != null)
                sb.AppendLine(header);
            foreach (var item in items.Where(i => i.Visible))
                sb.Append(' ', depth * 2).AppendLine($"{Name(item.ItemId)}MenuItem \"{item.Title}\"{(item.Checkable && item.IsChecked ? " [checked]" : "")}{(item.Enabled ? "" : " [disabled]")}");
        }

        static string Name(int id)
        {
            var name = id == 0 ? null : AppResources.IdName(id);
            return name == null ? "" : name + " ";
        }

        static readonly System.Type[] Plain = { typeof(LinearLayout), typeof(RelativeLayout), typeof(FrameLayout), typeof(ScrollView), typeof(CardView) };

        static string Describe(View view, Activity top)
        {
            if (view.Id == 0 && Plain.Contains(view.GetType()))
                return null;
            var sb = new StringBuilder(Name(view.Id) + view.GetType().Name);
            switch (view)
            {
                case TextView tv:
                    sb.Append(" " + Quote(tv.Text));
                    if (tv.Text.Length == 0 && tv.Hint != null)
                        sb.Append($" hint=\"{tv.Hint}\"");
                    if (tv.Error != null)
                        sb.Append($" error=\"{tv.Error}\"");
                    if ((tv as CompoundButton)?.Checked == true)
                        sb.Append(" [checked]");
                    if (tv.CurrentTextColor != TextView.DefaultTextColor)
                        sb.Append($" color=#{tv.CurrentTextColor:X8}");
                    break;
                case TextInputLayout til:
                    if (til.Hint != null)
                        sb.Append($" hint=\"{til.Hint}\"");
                    if (til.Error != null)
                        sb.Append($" error=\"{til.Error}\"");
                    break;
                case Spinner sp:
                    sb.Append($" [{sp.Selected}] {(sp.SelectedView == null ? "" : Row(sp.SelectedView))}");
                    break;
                case ProgressBar pb:
                    sb.Append(pb.Indeterminate ? " [indeterminate]" : $" {pb.Progress}/{pb.Max}");
                    if (pb.ProgressTintList != null)
                        sb.Append($" tint=#{pb.ProgressTintList.DefaultColor:X8}");
                    break;
                case SwipeRefreshLayout srl:
                    if (srl.Refreshing)
                        sb.Append(" [refreshing]");
                    break;
                case Toolbar toolbar:
                    if (toolbar.Title != null)
                        sb.Append($" \"{toolbar.Title}\"");
                    if (toolbar.ShowNavigation)
                        sb.Append(" <Home>");
                    foreach (var item in ToolbarItems(top, toolbar))
                        sb.Append($" <{item.Title}>");
                    break;
            }
            if (!view.Enabled)
                sb.Append(" [disabled]");
            if (view.Root.Focused == view)
                sb.Append(" [focused]");
            return sb.ToString();
        }

        /// <summary>The options-menu items shown as actions on the activity's support action bar.</summary>
        internal static IEnumerable<Views.MenuItem> ToolbarItems(Activity top, Toolbar toolbar)
        {
            // Every visible item with a ShowAs flag is listed as an action, with none of the room
            // check Android makes for IfRoom items.
            if (top.OptionsMenuShown && (top as AppCompatActivity)?.SupportActionBar?.Toolbar == toolbar)
                return top.OptionsMenu.Items.Where(i => i.Visible && i.ShowAs > 0);
            return Enumerable.Empty<Views.MenuItem>();
        }

        /// <summary>A row on one line: the texts of its visible views, and the ids of its image buttons.</summary>
        static string Row(View row)
        {
            var parts = new List<string>();
            foreach (var v in Visible(row))
            {
                if (v is TextView tv)
                    parts.Add($"{Quote(tv.Text)}{((tv as CompoundButton)?.Checked == true ? " [checked]" : "")}{(tv.Error != null ? $" error=\"{tv.Error}\"" : "")}");
                else if (v is ImageButton)
                    parts.Add($"<{Name(v.Id).Trim()}>");
            }
            return string.Join(" ", parts);
        }

        /// <summary>Text in quotes on one line: line breaks show as \n.</summary>
        static string Quote(string text)
        {
            return "\"" + text.Replace("\r", "").Replace("\n", "\\n") + "\"";
        }

        internal static IEnumerable<View> Visible(View view)
        {
            if (view.Visibility != ViewStates.Visible)
                yield break;
            yield return view;
            if (view is ViewGroup group)
                foreach (var child in group.Children.ToArray())
                    if (!group.Hides(child))
                        foreach (var v in Visible(child))
                            yield return v;
        }

        /// <summary>The field the keyboard's Next key moves to: the next visible enabled EditText of the same window.</summary>
        internal static View NextField(View field)
        {
            return Visible(field.Root).SkipWhile(v => v != field).Skip(1).FirstOrDefault(v => v is EditText && v.Enabled);
        }
    }
}
