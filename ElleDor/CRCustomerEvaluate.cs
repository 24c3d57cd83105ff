/*
 * Serializable lookup row pairing the integer EvaluteId with a name, display color, sort position,
 * optional CalEvaluate number and a description.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerEvaluate
    {
        public int EvaluteId { get; set; }
        public string EvaluteName { get; set; }
        public int SortIndex { get; set; }
        public string EvaluateColor { get; set; }
        public Nullable<int> CalEvaluate { get; set; }
        public string Description { get; set; }
    }
}
