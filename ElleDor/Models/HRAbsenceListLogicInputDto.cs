/*
 * Input for one absence entry with an employee Guid, a note and the creating user; no field has an
 * attribute, so any may be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRAbsenceListLogicInputDto
    {

        
        public System.Guid FK_EmployeeId { get; set; }


        public string Note { get; set; }


        public string CreateUser { get; set; }




    }
}
