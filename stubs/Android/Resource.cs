// Stand-in for Android.Resource (Mono.Android): the framework resource ids the app names.
namespace Android
{
    public sealed class Resource
    {
        public static class Id
        {
            public const int Content = 0x01020002;
            public const int Home = 0x0102002c;
            public const int Message = 0x0102000b;
            public const int Text1 = 0x01020014;
            public const int Text2 = 0x01020015;
        }

        public static class Layout
        {
            public const int SimpleDropDownItem1Line = 0x0109000a;
            public const int SimpleListItem2 = 0x01090004;
        }
    }
}
