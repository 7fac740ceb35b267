// Stand-in for Android.Runtime.RegisterAttribute (Mono.Android): the Java name/signature of a bound member.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Mono.Android keeps the signature as Signature; this stub discards it.
        /// </summary>
        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Connector = connector;
        }

        public string Name { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }
}
