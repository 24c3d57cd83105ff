/*
 * Serializable priority lookup with an integer id, a name and a color, plus a nested class of
 * string constants naming each column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RQPriority
    {
        public int PriorityId { get; set; }
        public string PriorityName { get; set; }
        public string Color { get; set; }

        /// <summary>
        /// Column names, as the repository reads them from the DataRow.
        /// </summary>
        public static class Property
        {
            /// <summary>
            /// Each value matches its property name exactly; a DataRow lookup by a name the table
            /// lacks throws ArgumentException.
            /// </summary>
            public const string PriorityId = "PriorityId";
            public const string PriorityName = "PriorityName";
            public const string Color = "Color";
        }
    }
}
