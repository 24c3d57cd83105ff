/*
 * Input that attaches a file to an employee under a document type, with a note and the creating
 * user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRDocumentLogicInputDto
    {

        /// <summary>
        /// Both keys are non-nullable Guids, so an unset one reads as Guid.Empty rather than null.
        /// </summary>
        public Guid FK_EmployeeId { get; set; }

        public Guid FK_DocumentTypeId { get; set; }

        public string CreateUser { get; set; }

        public string FilePath { get; set; }

        public string FileNameWithExt { get; set; }

        public string Note { get; set; }

    }
}
