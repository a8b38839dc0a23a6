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
    /// Data contract for the users linked to a device.
    /// </summary>
    [DataContract]
        public class LinkedUserResponse : IEquatable<LinkedUserResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="LinkedUserResponse" /> class.
        /// </summary>
        /// <param name="Users">The role on the device of each linked user, by user id.</param>
        public LinkedUserResponse(Dictionary<string, string> Users = default(Dictionary<string, string>))
        {
            this.Users = Users;
        }
        
        /// <summary>
        /// The role on the device of each linked user, by user id.
        /// </summary>
        /// <value>The role on the device of each linked user, by user id.</value>
        [DataMember(Name="users", EmitDefaultValue=false)]
        public Dictionary<string, string> Users { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class LinkedUserResponse {\n");
            sb.Append("  Users: ").Append(Users).Append("\n");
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
            return this.Equals(obj as LinkedUserResponse);
        }

        /// <summary>
        /// Returns true if LinkedUserResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of LinkedUserResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LinkedUserResponse other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.Users == other.Users ||
                    this.Users != null &&
                    other.Users != null &&
                    this.Users.SequenceEqual(other.Users)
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
                // The count, not the collection's own reference-based hash, so that instances that
                // Equals reports equal hash alike.
                if (this.Users != null)
                    hash = hash * 59 + this.Users.Count;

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
