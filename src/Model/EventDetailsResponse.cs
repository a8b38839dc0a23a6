using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace SYSADEX.SDK.DeviceConnect.Model
{
    /// <summary>
    /// Data contract for a device's events on one date. Each event is a set of key-value pairs.
    /// </summary>
    [DataContract]
        public class EventDetailsResponse : IEquatable<EventDetailsResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="EventDetailsResponse" /> class.
        /// </summary>
        /// <param name="DeviceId">DeviceId.</param>
        /// <param name="Date">The date of the events, as yyyy-MM-dd.</param>
        /// <param name="Events">The events on the date, one entry an event.</param>
        public EventDetailsResponse(string DeviceId = default(string), string Date = default(string), List<Dictionary<string, Object>> Events = default(List<Dictionary<string, Object>>))
        {
            this.DeviceId = DeviceId;
            this.Date = Date;
            this.Events = Events;
        }
        
        /// <summary>
        /// Gets or Sets DeviceId
        /// </summary>
        [DataMember(Name="deviceId", EmitDefaultValue=false)]
        public string DeviceId { get; set; }

        /// <summary>
        /// The date of the events, as yyyy-MM-dd.
        /// </summary>
        /// <value>The date of the events, as yyyy-MM-dd.</value>
        [DataMember(Name="date", EmitDefaultValue=false)]
        public string Date { get; set; }

        /// <summary>
        /// The events on the date, one entry an event.
        /// </summary>
        /// <value>The events on the date, one entry an event.</value>
        [DataMember(Name="events", EmitDefaultValue=false)]
        public List<Dictionary<string, Object>> Events { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class EventDetailsResponse {\n");
            sb.Append("  DeviceId: ").Append(DeviceId).Append("\n");
            sb.Append("  Date: ").Append(Date).Append("\n");
            sb.Append("  Events: ").Append(Events).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as EventDetailsResponse);
        }

        /// <summary>
        /// Returns true if EventDetailsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of EventDetailsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(EventDetailsResponse other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.DeviceId == other.DeviceId ||
                    this.DeviceId != null &&
                    this.DeviceId.Equals(other.DeviceId)
                ) && 
                (
                    this.Date == other.Date ||
                    this.Date != null &&
                    this.Date.Equals(other.Date)
                ) && 
                (
                    this.Events == other.Events ||
                    this.Events != null &&
                    other.Events != null &&
                    this.Events.Count == other.Events.Count &&
                    this.Events.Zip(other.Events, (mine, theirs) => mine.SequenceEqual(theirs)).All(equal => equal)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (this.DeviceId != null)
                    hash = hash * 59 + this.DeviceId.GetHashCode();

                if (this.Date != null)
                    hash = hash * 59 + this.Date.GetHashCode();

                // The count, not the collection's own reference-based hash, so that instances that
                // Equals reports equal hash alike.
                if (this.Events != null)
                    hash = hash * 59 + this.Events.Count;

                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // No rules are checked, so validation always passes.
            yield break;
        }
    }
}
