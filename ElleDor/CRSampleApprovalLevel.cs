/*
 * Serializable entry holding a Description text for an approval level.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSampleApprovalLevel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
