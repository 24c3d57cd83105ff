/*
 * Serializable pair of an integer GroupFilter and its GroupFilterName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerGroupFilter
    {
        public int GroupFilter { get; set; }
        public string GroupFilterName { get; set; }
    }
}
