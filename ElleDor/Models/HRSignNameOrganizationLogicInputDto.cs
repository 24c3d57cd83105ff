/*
 * Input linking a signer to an organization by two non-nullable Guid keys, with a position name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRSignNameOrganizationLogicInputDto
    {

        public Guid FK_OrganizationId { get; set; }

        public Guid FK_SignNameId { get; set; }

        public string PositionName { get; set; }

    }
}
