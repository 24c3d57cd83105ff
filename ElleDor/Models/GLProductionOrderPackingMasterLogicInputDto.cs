/*
 * Carries one packing-master entry together with child records listed in lsAccountObject. The
 * parent's links are five Required ints, but Required only rejects null, so on these ints and on
 * PackingMasterId it never fails and unset values stay 0 or Guid.Empty. In the child class only
 * the string fields marked Required are truly enforced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderPackingMasterLogicInputDto
    {

        
        [Required(ErrorMessage = "PackingMasterId Not Empty")]
        public System.Guid PackingMasterId { get; set; }


        
        [Required(ErrorMessage = "FK_Packaging Not Empty")]
        public int FK_Packaging { get; set; }


        
        [Required(ErrorMessage = "FK_Volume Not Empty")]
        public int FK_Volume { get; set; }


        
        [Required(ErrorMessage = "FK_Specifications Not Empty")]
        public int FK_Specifications { get; set; }


        
        [Required(ErrorMessage = "FK_Cases Not Empty")]
        public int FK_Cases { get; set; }


        
        [Required(ErrorMessage = "FK_QuantityOfCont Not Empty")]
        public int FK_QuantityOfCont { get; set; }


        
        public bool Inactive { get; set; }


        public string CreateUser { get; set; }




        /// <summary>
        /// A plain DateTime with no attribute, so it is default(DateTime) unless set.
        /// </summary>
        public System.DateTime CreateDate { get; set; }


        /// <summary>
        /// Initialised to an empty list, so an instance built without this property has Count 0
        /// rather than null; assigning null still replaces it.
        /// </summary>
        public List<childGLProductionOrderPackingMasterLogicInputDto> lsAccountObject { get; set; } = new List<childGLProductionOrderPackingMasterLogicInputDto>();
    }


    /// <summary>
    /// One entry of lsAccountObject. Its Required strings (Id, Code, FullName, UserName, PassWord,
    /// AtCreatedBy) must be non-blank, while the Required value types AccountType, AtCreatedDate,
    /// Inactive and MasterSource always pass.
    /// </summary>
    public class childGLProductionOrderPackingMasterLogicInputDto
    {

        
        /// <summary>
        /// This Id is text, unlike the parent's Guid PackingMasterId; EmloyeeID below is a Guid and
        /// carries no check.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public string Id { get; set; }


        
        public System.Guid EmloyeeID { get; set; }


        
        [Required(ErrorMessage = "AccountType Not Empty")]
        public int AccountType { get; set; }


        
        [Required(ErrorMessage = "Code Not Empty")]
        public string Code { get; set; }


        
        [Required(ErrorMessage = "FullName Not Empty")]
        public string FullName { get; set; }


        
        [Required(ErrorMessage = "UserName Not Empty")]
        public string UserName { get; set; }


        
        [Required(ErrorMessage = "PassWord Not Empty")]
        public string PassWord { get; set; }


        public string Phone { get; set; }


        public string Email { get; set; }


        
        [Required(ErrorMessage = "AtCreatedDate Not Empty")]
        public System.DateTime AtCreatedDate { get; set; }


        
        [Required(ErrorMessage = "AtCreatedBy Not Empty")]
        public string AtCreatedBy { get; set; }


        /// <summary>
        /// AtLastModifiedDate, LastLogin and LastChangePass are non-nullable, so an unknown time is
        /// held as default(DateTime), not null.
        /// </summary>
        public System.DateTime AtLastModifiedDate { get; set; }


        public string AtLastModifiedBy { get; set; }


        public System.DateTime LastLogin { get; set; }


        public string ComputerLogin { get; set; }


        public string Note { get; set; }


        
        [Required(ErrorMessage = "Inactive Not Empty")]
        public bool Inactive { get; set; }


        /// <summary>
        /// Balance and RewardPoint are plain ints with no range check, so negative values pass.
        /// </summary>
        public int Balance { get; set; }


        public int RewardPoint { get; set; }


        public string NotifyCode { get; set; }


        public string SubNotifyCode { get; set; }


        public string CompnayWorking { get; set; }


        public string HeadDepartment { get; set; }


        public string MeetingRoomGroup { get; set; }


        public System.DateTime LastChangePass { get; set; }


        public string LastPassword { get; set; }


        public string PasswordCap2 { get; set; }


        public int MarketingGroupFilter { get; set; }


        
        [Required(ErrorMessage = "MasterSource Not Empty")]
        public int MasterSource { get; set; }


        public string SalesTeam { get; set; }


        public string CompanyGroup { get; set; }

    }
}
