/*
 * Serializable pair of an integer MasterSourceId and its MasterSourceName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerMasterSource
    {
        public int MasterSourceId { get; set; }
        public string MasterSourceName { get; set; }
    }
}
