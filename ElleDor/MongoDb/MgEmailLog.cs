namespace ElleDor.MongoDb
{
    using MongoDB.Bson;
    using MongoDB.Bson.Serialization.Attributes;
    using System;

    public class MgEmailLog
    {
        /// <summary>
        /// Stored as an ObjectId but exposed as a string. Left null, the driver generates one on
        /// insert.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string Id { get; set; }
        [BsonElement("changedBy")] public string ChangedBy { get; set; }
        [BsonElement("userName")] public string UserName { get; set; }
        [BsonElement("fullName")] public string FullName { get; set; }
        [BsonElement("location")] public string Location { get; set; }
    }
}
