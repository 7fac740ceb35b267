/*
 * Declares a void callback that receives a weight passed as a string.
 */
namespace FeedTracker
{
    public delegate void CC_WeightChanged_Delegate(string weight);
}
