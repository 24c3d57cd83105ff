/*
 * Defines an attribute that holds one byte flag, set once through its constructor. It may be
 * placed on classes, delegates, interfaces, methods or structs, at most once per target and
 * without being inherited.
 */
using System;
using Microsoft.CodeAnalysis;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Delegate |
        AttributeTargets.Interface |
        AttributeTargets.Method |
        AttributeTargets.Struct,
        AllowMultiple = false,
        Inherited = false)]
    [Embedded]
    internal sealed class NullableContextAttribute : Attribute
    {
        public NullableContextAttribute(byte b) => Flag = b;

        // Stores the nullable context flag for a scope at metadata.
        public readonly byte Flag;
    }
}
