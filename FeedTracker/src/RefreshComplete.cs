namespace FeedTracker
{
    /// <summary>
    /// Declares a callback with no parameters and no return value.
    /// </summary>
    public delegate void RefreshCompleteDelegate();
}
