using System;

namespace FeedTracker.Annotations
{
    /// <summary>
    /// These are flags. UpdatedContent (6) contains the ModifyExistingContent bit (2), so a method
    /// that adds items also counts as modifying existing content. None is 0, so HasFlag(None) is
    /// true for every value and cannot detect it; compare with == None instead.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>
        /// Indicates that method is not adding new elements to collection.
        /// </summary>
        None = 0,
        /// <summary>
        /// Indicates that method is only reads collection contents.
        /// </summary>
        Read = 1,
        /// <summary>
        /// Indicates that method does modifies existing collection items.
        /// </summary>
        ModifyExistingContent = 2,
        /// <summary>
        /// Indicates that method is adding new items to collection.
        /// </summary>
        UpdatedContent = 6,
    }

    /// <summary>
    /// Assertion condition type
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Applicable to a value which supposed to be an incoming parameter of the method, it's true by default and means that method contract will be broken if the value is false at runtime
        /// </summary>
        IS_TRUE,
        /// <summary>
        /// Applicable to a value which supposed to be an incoming parameter of the method, it's true by default and means that method contract will be broken if the value is true at runtime
        /// </summary>
        IS_FALSE,
        /// <summary>
        /// Applicable to a value which supposed to be an incoming parameter of the method, it's true by default and means that method contract will be broken if the value is not null at runtime
        /// </summary>
        IS_NULL,
        /// <summary>
        /// Applicable to a value which supposed to be an incoming parameter of the method, it's true by default and means that method contract will be broken if the value is null at runtime
        /// </summary>
        IS_NOT_NULL,
    }

    /// <summary>
    /// Bit mask of "implicitly used" flags
    /// </summary>
    [System.Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 1 | 2 | 4 = 7, which excludes InstantiatedNoFixedConstructorSignature (8). It
        /// may be declared before its parts because C# resolves enum constants regardless of
        /// declaration order.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>
        /// Only entity marked with attribute considered used.
        /// </summary>
        Access = 1,

        /// <summary>
        /// Indicates implicit assignment to a member.
        /// </summary>
        Assign = 2,

        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// That means any unused constructor parameters won't be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>
        /// Indicates implicit instantiation of a type.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }

    /// <summary>
    /// Bit mask of "use targets"
    /// </summary>
    [System.Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default is Itself (1). WithMembers is 3, so it combines the Itself and Members bits.
        /// </summary>
        Default = Itself,

        /// <summary>
        /// For classes, assembles, namespaces, resources, etc, indicated content which is presumed to be used implicitly.
        /// </summary>
        Itself = 1,

        /// <summary>
        /// For classes, etc, indicates that content of corresponding type, namespace, resource, etc, are presumed to be used implicitly.
        /// </summary>
        Members = 2,

        /// <summary>
        /// For classes, etc, indicates that both members of the type and the itself are equally presumed to be used implicitly.
        /// </summary>
        WithMembers = Itself | Members,
    }
}
