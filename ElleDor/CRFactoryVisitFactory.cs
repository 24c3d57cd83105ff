/*
 * Serializable pair of a Guid FK_FactoryVisit and an integer FK_Factory, one pairing per instance.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRFactoryVisitFactory
    {
        public Guid Id { get; set; }
        public Guid FK_FactoryVisit { get; set; }
        public int FK_Factory { get; set; }
    }
}
