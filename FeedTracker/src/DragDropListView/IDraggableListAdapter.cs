/*
 * Adapter contract exposing a settable mMobileCellPosition and a SwapItems(from, to) operation.
 */
using Android.Views;

namespace FeedTracker.DragDropListView
{
    public interface IDraggableListAdapter
    {
        int mMobileCellPosition { get; set; }
        void SwapItems(int from, int to);
    }
}
