// Stand-in for Android.Widget AdapterView, ListView, ExpandableListView and Spinner (Mono.Android): rows come from the app's adapters at each layout pass.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;
        internal int Selected = -1;

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        internal bool TakesItemLongClick => ItemLongClick != null;

        public int SelectedItemPosition => Selected;
        public View SelectedView => SelectedChild();

        public virtual void SetSelection(int position)
        {
            Selected = position;
        }

        /// <summary>Rebuilds the rows from the adapter, as Android's layout pass does.</summary>
        internal abstract void Layout();

        internal virtual void PerformItemClick(int row)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(row));
        }

        internal bool OnItemLongClick(int position)
        {
            var e = new ItemLongClickEventArgs(position);
            ItemLongClick?.Invoke(this, e);
            return ItemLongClick != null && e.Handled;
        }

        internal void OnItemSelected(int position)
        {
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        }

        internal virtual View SelectedChild()
        {
            return Selected >= 0 && Selected < Children.Count ? Children[Selected] : null;
        }

        public class ItemClickEventArgs : EventArgs
        {
            internal ItemClickEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            internal ItemLongClickEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
            public bool Handled { get; set; } = true;
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            internal ItemSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }

        public class AdapterContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            internal AdapterContextMenuInfo(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }

    /// <summary>Rows are stacked RowHeight apart, so a touch's y picks its row.</summary>
    public class ListView : AdapterView
    {
        internal const int RowHeight = 48;
        BaseAdapter adapter;
        int pressedRow = InvalidPosition;

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IListAdapter Adapter
        {
            get { return adapter; }
            // Unlike Android, setting the adapter neither subscribes to its changes nor lays out
            // rows; rows appear only when Layout runs.
            set { adapter = (BaseAdapter)value; }
        }

        /// <summary>
        /// Only stored; unlike Android, no checked-item state follows from it.
        /// </summary>
        public ChoiceMode ChoiceMode { get; set; }

        public int PointToPosition(int x, int y)
        {
            // Android measures each row, but here every row is RowHeight tall and x is ignored: y
            // 100 gives 100 / 48 = row 2 if at least three rows exist.
            int row = y / RowHeight;
            return y >= 0 && row < Children.Count ? row : InvalidPosition;
        }

        /// <summary>A row takes the touch: Up clicks it, unless a long press took it.</summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            int row = PointToPosition((int)e.GetX(), (int)e.GetY());
            if (e.Action == MotionEventActions.Down)
                pressedRow = row;
            else if (e.Action == MotionEventActions.Up && row == pressedRow && row != InvalidPosition && !LongPressed && Enabled)
                PerformItemClick(row);
            return base.OnTouchEvent(e) || Enabled;
        }

        /// <summary>The long press of a row: ItemLongClick, else the context menu with the row's AdapterContextMenuInfo.</summary>
        internal bool PerformLongPress(int row)
        {
            return OnItemLongClick(row) || PerformLongClick(new AdapterContextMenuInfo(row));
        }

        internal override void Layout()
        {
            var old = new List<View>(Children);
            Children.Clear();
            for (int i = 0; adapter != null && i < adapter.Count; i++)
                AddView(adapter.GetView(i, i < old.Count ? old[i] : null, this));
        }
    }

    public enum ChoiceMode
    {
        None = 0
    }

    public class ExpandableListView : ListView
    {
        BaseExpandableListAdapter adapter;
        readonly HashSet<int> expanded = new HashSet<int>();
        internal readonly List<(int Group, int Child)> Rows = new List<(int, int)>();

        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<ChildClickEventArgs> ChildClick;
        public event EventHandler<GroupExpandEventArgs> GroupExpand;
        public event EventHandler<GroupCollapseEventArgs> GroupCollapse;

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            this.adapter = (BaseExpandableListAdapter)adapter;
        }

        public bool CollapseGroup(int groupPos)
        {
            if (!expanded.Remove(groupPos))
                return false;
            GroupCollapse?.Invoke(this, new GroupCollapseEventArgs());
            return true;
        }

        internal override void Layout()
        {
            Children.Clear();
            Rows.Clear();
            for (int g = 0; adapter != null && g < adapter.GroupCount; g++)
            {
                bool open = expanded.Contains(g);
                AddView(adapter.GetGroupView(g, open, null, this));
                Rows.Add((g, -1));
                int n = open ? adapter.GetChildrenCount(g) : 0;
                for (int c = 0; c < n; c++)
                {
                    AddView(adapter.GetChildView(g, c, c == n - 1, null, this));
                    Rows.Add((g, c));
                }
            }
        }

        internal override void PerformItemClick(int row)
        {
            var (group, child) = Rows[row];
            if (child >= 0)
                ChildClick?.Invoke(this, new ChildClickEventArgs(group, child));
            else if (!CollapseGroup(group))
            {
                expanded.Add(group);
                GroupExpand?.Invoke(this, new GroupExpandEventArgs(group));
            }
        }

        public class ChildClickEventArgs : EventArgs
        {
            internal ChildClickEventArgs(int groupPosition, int childPosition)
            {
                GroupPosition = groupPosition;
                ChildPosition = childPosition;
            }

            public int GroupPosition { get; }
            public int ChildPosition { get; }
        }

        public class GroupExpandEventArgs : EventArgs
        {
            internal GroupExpandEventArgs(int groupPosition)
            {
                GroupPosition = groupPosition;
            }

            public int GroupPosition { get; }
        }

        /// <summary>
        /// Carries no group position, unlike Android's group-collapse listener, which receives it.
        /// </summary>
        public class GroupCollapseEventArgs : EventArgs
        {
        }
    }

    /// <summary>Shows the selected row; PerformClick opens the drop-down, whose rows come from the adapter's drop-down views.</summary>
    public class Spinner : AdapterView
    {
        BaseAdapter adapter;
        int notified = -1;
        internal bool DropDownOpen;
        internal readonly List<View> DropDown = new List<View>();

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = Focusable = true;
        }

        public ISpinnerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                    adapter.Changed -= Layout;
                adapter = (BaseAdapter)value;
                adapter.Changed += Layout;
                notified = -1;
                SetSelection(adapter.Count > 0 ? 0 : -1);
            }
        }

        public override void SetSelection(int position)
        {
            base.SetSelection(position);
            Layout();
            Post(() =>
            {
                if (Selected == notified)
                    return;
                notified = Selected;
                if (Selected >= 0)
                    OnItemSelected(Selected);
            });
        }

        public override bool PerformClick()
        {
            // Android shows the popup at once; this stub only sets DropDownOpen, and the DropDown
            // rows are built at the next Layout.
            DropDownOpen = adapter != null && adapter.Count > 0;
            return true;
        }

        internal override void Layout()
        {
            var old = SelectedChild();
            Children.Clear();
            if (adapter != null && Selected >= 0 && Selected < adapter.Count)
                AddView(adapter.GetView(Selected, old, this));
            DropDown.Clear();
            for (int i = 0; DropDownOpen && i < adapter.Count; i++)
                DropDown.Add(adapter.DropDownView(i, null, this));
        }

        internal override View SelectedChild()
        {
            return Children.Count > 0 ? Children[0] : null;
        }

        internal override void PerformItemClick(int row)
        {
            DropDownOpen = false;
            SetSelection(row);
        }
    }
}
