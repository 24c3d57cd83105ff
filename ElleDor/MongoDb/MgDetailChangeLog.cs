namespace ElleDor.MongoDb
{
    using MongoDB.Bson.Serialization.Attributes;
    using System.Collections.Generic;

    /// <summary>
    /// One detail line's change inside an MgAuditLog: Action is "Add", "Update" or "Delete".
    /// </summary>
    public class MgDetailChangeLog
    {
        [BsonElement("detailId")] public string DetailId { get; set; }
        [BsonElement("action")] public string Action { get; set; }
        [BsonElement("changedColumns")] public List<string> ChangedColumns { get; set; } = new List<string>();
        [BsonElement("oldValues")] public List<string> OldValues { get; set; } = new List<string>();
        [BsonElement("newValues")] public List<string> NewValues { get; set; } = new List<string>();
    }
}
