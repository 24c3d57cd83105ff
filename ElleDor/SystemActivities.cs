/*
 * Serializable activity feed item with a long id, the actor's Guid, name and avatar, an action
 * type and text, a target type, id and title, extra data text and the creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SystemActivities
    {
        public long Id { get; set; }
        public Guid ActorUserId { get; set; }
        public string ActorName { get; set; }
        public string ActorAvatar { get; set; }
        public string ActionType { get; set; }
        public string ActionText { get; set; }
        public string TargetType { get; set; }
        /// <summary>
        /// A string, so keys of any type, such as a Guid or an integer, are held as text.
        /// </summary>
        public string TargetId { get; set; }
        public string TargetTitle { get; set; }
        public string ExtraData { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
