/*
 * Serializable row mapping a KeyWord string to integer UpdateStatus and UpdateEvaluate values and
 * SystemMessage text.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CREmailKeyWordStatusConfig
    {
        public Guid Id { get; set; }
        public string KeyWord { get; set; }
        public int UpdateStatus { get; set; }
        public int UpdateEvaluate { get; set; }
        public string SystemMessage { get; set; }
    }
}
