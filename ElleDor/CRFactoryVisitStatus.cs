/*
 * Serializable status entry holding StatusName and StatusColor text.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRFactoryVisitStatus
    {
        public int Id { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
    }
}
