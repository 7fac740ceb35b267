// Stand-in for Android.Util.ComplexUnitType: the unit of a dimension (text sizes).
namespace Android.Util
{
    public enum ComplexUnitType
    {
        Dip = 1
    }
}
