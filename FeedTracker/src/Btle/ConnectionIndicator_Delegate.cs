/*
 * Declares a Btle callback that takes one string and returns nothing.
 */
namespace FeedTracker.Btle
{
    public delegate void ConnectionIndicator_Delegate( string str );
}
