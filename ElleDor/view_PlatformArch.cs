/*
 * Holds five serializable flat records around a sign request: the request, its asset files, its
 * customers, its internal signers and the per-template department rows. They share no code or
 * state and link only through matching key types. The asset, customer and signer records carry a
 * Guid FK_SignRequest of the same type as view_SignRequest.Id, and the request and
 * template-department rows share an int FK_Template. Each type only stores values, so no signing
 * order, token expiry or required field is enforced here.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// SerializableAttribute lets serializers that require it handle instances, and every property
    /// is a string, a value type or a Nullable of one, so the whole object qualifies.
    /// </summary>
    [Serializable]
    public class view_SignRequest
    {
        public System.Guid Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsPublic { get; set; }
        /// <summary>
        /// This is a plain int of the same type as view_SignRequestTemplateDepartment.FK_Template,
        /// so the department rows for a request can be matched by equal template numbers.
        /// </summary>
        public int FK_Template { get; set; }
        public int FK_Status { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// Unlike the Inactive flags on most other records in this namespace, this flag is named
        /// Active, so a filter written for one polarity can't be reused as it stands.
        /// </summary>
        public bool Active { get; set; }
        public Nullable<int> DesignStatus { get; set; }
        /// <summary>
        /// FinalDesign can be null, and then FinalDesign == true and FinalDesign == false are both
        /// false, so a filter on either value skips that row.
        /// </summary>
        public Nullable<bool> FinalDesign { get; set; }
        /// <summary>
        /// The customer key is nullable, unlike the Guid Id, so a request can be stored with no
        /// customer.
        /// </summary>
        public Nullable<System.Guid> FK_Customer { get; set; }
        public string RequestCode { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
        public string TemplateName { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string CreateFullName { get; set; }
        public Nullable<Guid> FK_CongTy { get; set; }
        public string CustomerName { get; set; }
        public string SaleFullName { get; set; }
        public string AdminFullName { get; set; }

        /// <summary>
        /// This empty constructor sets nothing, so after new view_SignRequest() strings and
        /// Nullable values are null, bools are false and ints are 0.
        /// </summary>
        public view_SignRequest()
        {
    
    
        }
    }
    
    [Serializable]
    public class view_SignRequestAsset
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_SignRequest { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Active { get; set; }
        public string SignedNameWithExt { get; set; }
        /// <summary>
        /// The asset has its own FinalDesign, separate from the request's, and nothing here keeps
        /// the two in step.
        /// </summary>
        public Nullable<bool> FinalDesign { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int FK_Template { get; set; }
        public string CreateFullName { get; set; }
        public view_SignRequestAsset()
        {
    
    
        }
    }
    
    [Serializable]
    public class view_SignRequestCustomer
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_SignRequest { get; set; }
        public string CustomerName { get; set; }
        public Nullable<System.DateTime> SignDate { get; set; }
        public string SignatureImagePath { get; set; }
        public string IPAddress { get; set; }
        public string UserAgent { get; set; }
        /// <summary>
        /// SignToken and SignTokenExpiry are independent nullables, so a token can exist without an
        /// expiry or the reverse, and nothing here compares the expiry with the clock.
        /// </summary>
        public Nullable<System.Guid> SignToken { get; set; }
        public Nullable<System.DateTime> SignTokenExpiry { get; set; }
        public Nullable<System.DateTime> ViewedDate { get; set; }
        public string SignNote { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string CreateUser { get; set; }
        public view_SignRequestCustomer()
        {
    
    
        }
    }
    
    [Serializable]
    public class view_SignRequestSigner
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_SignRequest { get; set; }
        public System.Guid FK_Department { get; set; }
        public string SignUser { get; set; }
        public Nullable<System.DateTime> SignDate { get; set; }
        public string SignatureImagePath { get; set; }
        public string IPAddress { get; set; }
        public string UserAgent { get; set; }
        public Nullable<System.Guid> SignToken { get; set; }
        public Nullable<System.DateTime> SignTokenExpiry { get; set; }
        public Nullable<System.DateTime> ViewedDate { get; set; }
        /// <summary>
        /// Nullable Guid of the same type as view_SignRequestAsset.Id, so a signer row may point at
        /// one asset or at none.
        /// </summary>
        public Nullable<Guid> FK_RequestAsset { get; set; }
        public string SignNote { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// SortIndex is a plain int that nothing here keeps unique, so two signers can both hold 1
        /// with no tie-break.
        /// </summary>
        public int SortIndex { get; set; }
        public bool SignPerAsset { get; set; }
        public string DepartmentName { get; set; }
        public string SignFullName { get; set; }
        /// <summary>
        /// AssetActive is nullable although view_SignRequestAsset.Active is a plain bool, so
        /// readers must handle null here.
        /// </summary>
        public Nullable<bool> AssetActive { get; set; }
        public view_SignRequestSigner()
        {
    
    
        }
    }
    
    [Serializable]
    public class view_SignRequestTemplateDepartment
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_Department { get; set; }
        public int FK_Template { get; set; }
        public int SortIndex { get; set; }
        /// <summary>
        /// Both this record and the signer record carry SignPerAsset as separate bools, and nothing
        /// here copies one into the other.
        /// </summary>
        public bool SignPerAsset { get; set; }
        public string DepartmentName { get; set; }
        public string TemplateName { get; set; }
        public view_SignRequestTemplateDepartment()
        {
    
    
        }
    }
}
