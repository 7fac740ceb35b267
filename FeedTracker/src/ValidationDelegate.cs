/*
 * Declares a callback that tests a string and returns a boolean result.
 */
namespace FeedTracker
{
    public delegate bool ValidationDelegate(string value);
}
