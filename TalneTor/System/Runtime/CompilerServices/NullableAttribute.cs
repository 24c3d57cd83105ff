using Microsoft.CodeAnalysis;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Local definition of the compiler's nullable metadata attribute for .NET Standard 2.0. Only
    /// one instance is allowed per target, and it is not inherited.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Event |
        AttributeTargets.Field |
        AttributeTargets.GenericParameter |
        AttributeTargets.Parameter |
        AttributeTargets.Property |
        AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    [Embedded]
    internal sealed class NullableAttribute : Attribute
    {
        // Stores a set of nullable flags from metadata.
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Initializes the attribute with a single non-shared byte.
        /// </summary>
        public NullableAttribute(byte b) => NullableFlags = new byte[] { b };

        /// <summary>
        /// Initializes the attribute with the array of non-shared flags.
        /// </summary>
        public NullableAttribute(byte[] b) => NullableFlags = b;
    }
}
