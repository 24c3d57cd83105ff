/*
 * A serializable int-keyed lookup record of type name, color and extension strings.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFileType
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public String TypeColor { get; set; }
        public String TypeExtension { get; set; }
    }
}
