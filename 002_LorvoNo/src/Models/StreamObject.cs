/*
 * Data classes that carry no logic and are sent as JSON by ServerHelper: stream details when a
 * stream is created, and a user when a user is created. None of them has JSON attributes, so
 * Newtonsoft uses the property names as written.
 */
using System;
using System.Collections.Generic;

namespace LorvoNo.Models
{
    public class StreamObject
    {
        /// <summary>
        /// An unset Guid is serialized as Guid.Empty, the all-zero value.
        /// </summary>
        public Guid StreamGuid { get; set; }
        public int AgentId { get; set; }
        /// <summary>
        /// Stays null unless set, and is then sent as JSON null, not as an empty list.
        /// </summary>
        public List<User> UserList { get; set; }
        public int NumberOfViewers { get; set; }
        public DateTime StreamStartDateTime { get; set; }
        public string RtmpUrl { get; set; }
        public string ViewingUrl { get; set; }
        public bool IsLive { get; set; }
        public string StreamTitle { get; set; }
        public string MlsNumber { get; set; }
        public string HouseAddress { get; set; }
        public string PropertyType { get; set; }
        /// <summary>
        /// Newtonsoft writes a byte array as one base64 string and reads it back the same way.
        /// </summary>
        public Byte[] ThumbnailImage { get; set; }
    }

    public class Agent
    {
        public int AgentId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Description { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string Twitter { get; set; }
        public string Facebook { get; set; }
    }

    public class User
    {
        public Guid UserGuid { get; set; }
        /// <summary>
        /// Like any Guid property, this is Guid.Empty until assigned.
        /// </summary>
        public Guid SessionGuid { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string PhoneUid { get; set; }
    }

    public class ChatMessage
    {
        public Guid MessageGuid { get; set; }
        public Guid StreamGuid { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// The sender's details go inside the message as a nested User object.
        /// </summary>
        public User User { get; set; }
        public DateTime MessageSent { get; set; }
    }
}
