/*
 * Three states in declared order, valued zero to two: NotSubmitted, Submitted, EnterCode.
 */
namespace FeedTracker
{
    public enum RegState
    {
        NotSubmitted,
        Submitted,
        EnterCode
    }
}
