/*
 * Maps a received webhook payload to a MongoDB document, storing its source number, raw body and
 * receipt time under lowercase field names.
 */
namespace ElleDor.MongoDb
{
    using MongoDB.Bson;
    using MongoDB.Bson.Serialization.Attributes;
    using System;

    public class MgWebhookLog
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]  // cho phép tự chuyển sang string
        public string Id { get; set; }
        [BsonElement("source")] public int Source { get; set; }
        [BsonElement("body")] public string Body { get; set; }
        /// <summary>
        /// Set to the UTC time of construction, and a document read back gets its stored value
        /// instead.
        /// </summary>
        [BsonElement("receivedAt")] public DateTime ReceivedAt { get; set; } = DateTime.UtcNow;

    }
}
