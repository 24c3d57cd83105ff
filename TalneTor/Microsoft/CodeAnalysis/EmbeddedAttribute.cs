/*
 * Defines an attribute type that applies the Embedded attribute to itself.
 */
namespace Microsoft.CodeAnalysis
{
    [global::Microsoft.CodeAnalysis.Embedded]
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
} 
