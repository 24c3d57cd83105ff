namespace ElleDor.MongoDb
{
    using MongoDB.Bson;
    using MongoDB.Bson.Serialization.Attributes;
    using System;
    using System.Collections.Generic;

    public class MgAuditLog
    {
        /// <summary>
        /// Stored as an ObjectId but exposed as a string. Left null, the driver generates one on
        /// insert.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string Id { get; set; }
        [BsonElement("tableName")] public string TableName { get; set; }
        [BsonElement("refId")] public string RefId { get; set; }
        [BsonElement("actionLog")] public int ActionLog { get; set; }
        [BsonElement("changedBy")] public string ChangedBy { get; set; }
        [BsonElement("userName")] public string UserName { get; set; }
        [BsonElement("fullName")] public string FullName { get; set; }
        [BsonElement("location")] public string Location { get; set; }
        [BsonElement("changedAt")] public DateTime ChangedAt { get; set; }
        /// <summary>
        /// ChangedColumns, DescColumns, OldValues and NewValues start empty, so callers add to them
        /// at once; the entries line up by index.
        /// </summary>
        [BsonElement("changedColumns")] public List<string> ChangedColumns { get; set; } = new List<string>();
        [BsonElement("descColumns")] public List<string> DescColumns { get; set; } = new List<string>();
        [BsonElement("oldValues")] public List<string> OldValues { get; set; } = new List<string>();
        [BsonElement("newValues")] public List<string> NewValues { get; set; } = new List<string>();
        [BsonElement("detailChanges")] public List<MgDetailChangeLog> DetailChanges { get; set; } = new List<MgDetailChangeLog>();
    }
}
