/*
 * Serializable status lookup with an integer id, a name, a color and an end-status flag, plus a
 * nested class of string constants naming each column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RQStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// A plain bool, so a status built without setting it reads as not an end status.
        /// </summary>
        public bool EndStatus { get; set; }

        /// <summary>
        /// Column names, as the repository reads them from the DataRow.
        /// </summary>
        public static class Property
        {
            public const string StatusId = "StatusId";
            public const string StatusName = "StatusName";
            public const string Color = "Color";
            /// <summary>
            /// Each of the four properties above has a matching constant here, and the constant
            /// text equals the property name.
            /// </summary>
            public const string EndStatus = "EndStatus";
        }
    }
}
