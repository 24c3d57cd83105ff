/*
 * Input for a signer: name, optional birth date, CCCD with its date and authority, Contry, address
 * and the creating user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRSignNameLogicInputDto
    {

        public string SigName { get; set; }

        public DateTime? BirthDate { get; set; }

        public string CCCD { get; set; }

        public DateTime? CCCDDate { get; set; }

        public string CCCDAuthority { get; set; }

        public string Contry { get; set; }

        public string Address { get; set; }

        public string CreateUser { get; set; }

    }
}
