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
    /// Data contract for the reply of the v2 status route: the device's current state values.
    /// </summary>
    [DataContract]
        public class DeviceStatusResponseV2 : IEquatable<DeviceStatusResponseV2>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceStatusResponseV2" /> class.
        /// </summary>
        /// <param name="DeviceId">DeviceId.</param>
        /// <param name="State">The device's current values, by name.</param>
        public DeviceStatusResponseV2(string DeviceId = default(string), Dictionary<string, Object> State = default(Dictionary<string, Object>))
        {
            this.DeviceId = DeviceId;
            this.State = State;
        }
        
        /// <summary>
        /// Gets or Sets DeviceId
        /// </summary>
        [DataMember(Name="deviceId", EmitDefaultValue=false)]
        public string DeviceId { get; set; }

        /// <summary>
        /// The device's current values, by name.
        /// </summary>
        /// <value>The device's current values, by name.</value>
        [DataMember(Name="state", EmitDefaultValue=false)]
        public Dictionary<string, Object> State { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class DeviceStatusResponseV2 {\n");
            sb.Append("  DeviceId: ").Append(DeviceId).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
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
            return this.Equals(obj as DeviceStatusResponseV2);
        }

        /// <summary>
        /// Returns true if DeviceStatusResponseV2 instances are equal
        /// </summary>
        /// <param name="other">Instance of DeviceStatusResponseV2 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DeviceStatusResponseV2 other)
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
                    this.State == other.State ||
                    this.State != null &&
                    other.State != null &&
                    this.State.SequenceEqual(other.State)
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

                // The count, not the collection's own reference-based hash, so that instances that
                // Equals reports equal hash alike.
                if (this.State != null)
                    hash = hash * 59 + this.State.Count;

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
