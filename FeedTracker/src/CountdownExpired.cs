/*
 * Declares a callback that takes no arguments and returns nothing.
 */
namespace FeedTracker
{
    public delegate void CountdownExpired();
}
