/*
 * Holds the input for one uploaded file record. Title, FilePath and CreateUser must be non-blank
 * text; every other field, FK_Order and Id included, passes unchecked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;

namespace ElleDor.Models
{
    public class GLOrderFileUploadLogicInputDto
    {
        
        public System.Guid FK_Order { get; set; }

        [Required(ErrorMessage = "Title Not Empty")]
        public string Title { get; set; }

        [Required(ErrorMessage = "FilePath Not Empty")]
        public string FilePath { get; set; }

        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }

        public System.Guid Id { get; set; }
        public string FileName { get; set; }
        public string ComputerWorking { get; set; }
        public string GroupFile { get; set; }
        /// <summary>
        /// Being Nullable, FileType, RefId, ModeIcon and BadgeIcon can be left null, which a plain
        /// int or Guid could not express.
        /// </summary>
        public Nullable<int> FileType { get; set; }
        public Nullable<System.Guid> RefId { get; set; }
        public Nullable<int> ModeIcon { get; set; }
        public string Tooltip { get; set; }
        public Nullable<int> BadgeIcon { get; set; }
    }
}
