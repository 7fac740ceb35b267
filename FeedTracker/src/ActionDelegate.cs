/*
 * Declares a callback that takes one string and returns nothing.
 */
namespace FeedTracker
{
    public delegate void ActionDelegate(string value);
}
