using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace FeedTracker.DragDropListView
{
    /// <summary>
    /// A list whose rows can be reordered: a long press picks a row up (the adapter hides it
    /// through mMobileCellPosition), moving over another row swaps the two through the adapter's
    /// SwapItems, and lifting the finger drops it. The adapter must be an IDraggableListAdapter.
    /// </summary>
    public class DraggableListView : ListView
    {
        private int _mobilePosition = InvalidPosition;

        public DraggableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        private void Init()
        {
            ItemLongClick += (sender, e) =>
            {
                _mobilePosition = e.Position;
                ((IDraggableListAdapter)Adapter).mMobileCellPosition = e.Position;
                ((BaseAdapter)Adapter).NotifyDataSetChanged();
            };
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (_mobilePosition == InvalidPosition)
                return base.OnTouchEvent(e);

            var adapter = (IDraggableListAdapter)Adapter;
            switch (e.Action)
            {
                case MotionEventActions.Move:
                    int position = PointToPosition((int)e.GetX(), (int)e.GetY());
                    if (position != InvalidPosition && position != _mobilePosition)
                    {
                        // SwapItems saves the new order and clears the hidden cell; the row stays
                        // picked up at its new position.
                        adapter.SwapItems(_mobilePosition, position);
                        _mobilePosition = position;
                        adapter.mMobileCellPosition = position;
                    }
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    _mobilePosition = InvalidPosition;
                    adapter.mMobileCellPosition = int.MinValue;
                    ((BaseAdapter)Adapter).NotifyDataSetChanged();
                    break;
            }
            return true;
        }
    }
}
