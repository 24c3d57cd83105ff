/*
 * Input for a menu entry. It holds route names for both a page and an API, a parent reference,
 * display options and audit users. Only the string members can fail their Required checks, while
 * ints, bools and dates pass whatever they hold.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MenuFunctionLogicInputDto
    /// </summary>
    public class MenuFunctionLogicInputDto
    {
        /// <summary>
        /// Id, Title, ControllerName and AcctionName are strings, so null or blank values fail.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public string Id { get; set; }
        [Required(ErrorMessage = "Title Not Empty")]
        public string Title { get; set; }
        [Required(ErrorMessage = "ControllerName Not Empty")]
        public string ControllerName { get; set; }
        [Required(ErrorMessage = "AcctionName Not Empty")]
        public string AcctionName { get; set; }
        /// <summary>
        /// The API route names carry no check and may be null.
        /// </summary>
        public string ControllerNameApi { get; set; }
        public string AcctionNameApi { get; set; }
        public string RouteId { get; set; }
        /// <summary>
        /// Required on a bool accepts false, so an omitted flag reads as false.
        /// </summary>
        [Required(ErrorMessage = "IsMenu Not Empty")]
        public bool IsMenu { get; set; }
        [Required(ErrorMessage = "IsPublic Not Empty")]
        public bool IsPublic { get; set; }
        public string Icon { get; set; }
        public string CssClass { get; set; }
        /// <summary>
        /// Optional parent reference, left null for an entry without one.
        /// </summary>
        public string Parrent { get; set; }
        [Required(ErrorMessage = "Status Not Empty")]
        public int Status { get; set; }
        [Required(ErrorMessage = "CreateDate Not Empty")]
        public DateTime CreateDate { get; set; }
        [Required(ErrorMessage = "SortIndex Not Empty")]
        public int SortIndex { get; set; }
        public string Note { get; set; }
        [Required(ErrorMessage = "ProjectUsed Not Empty")]
        public int ProjectUsed { get; set; }
        /// <summary>
        /// Unlike the optional FK_MenuGroup in the group input, this one must be non-blank.
        /// </summary>
        [Required(ErrorMessage = "FK_MenuGroup Not Empty")]
        public string FK_MenuGroup { get; set; }
        /// <summary>
        /// No attribute, so an omitted width is 0.
        /// </summary>
        public int MenuWidth { get; set; }
        public string MenuImageName { get; set; }
        public string FK_MenuImage { get; set; }
        /// <summary>
        /// Both user fields must be non-blank, so an object with only CreateUser set fails on
        /// UpdateUser.
        /// </summary>
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        [Required(ErrorMessage = "UpdateUser Not Empty")]
        public string UpdateUser { get; set; }
        /// <summary>
        /// An int, so Required passes on 0.
        /// </summary>
        [Required(ErrorMessage = "FormShowType Not Empty")]
        public int FormShowType { get; set; }
        public int PrivateIp { get; set; }

    }
}
