/*
 * Input for a public holiday running from StartDate to EndDate, with a name, a description, IsPaid
 * and IsLoop flags, audit users and row version bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRPublicHolidayLogicInputDto
    {

        public string HolidayName { get; set; }

        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue; nothing here checks their
        /// order.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Description { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

        public bool IsPaid { get; set; }

        public bool IsLoop { get; set; }

    }
}
