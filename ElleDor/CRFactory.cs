/*
 * Serializable entry holding a FactoryName and an optional integer FactoryType.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRFactory
    {
        public int Id { get; set; }
        public string FactoryName { get; set; }
        public Nullable<int> FactoryType { get; set; }
    }
}
