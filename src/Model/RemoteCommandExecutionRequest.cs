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
    /// Data contract for the body of a remote command call. Members marked EmitDefaultValue=false
    /// are left out of the serialized JSON when they are null, so an unset field is absent rather
    /// than sent as null.
    /// </summary>
    [DataContract]
        public class RemoteCommandExecutionRequest : IEquatable<RemoteCommandExecutionRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteCommandExecutionRequest" /> class.
        /// </summary>
        /// <param name="CommandKey">Unique command identifier defined by the device/device type.</param>
        /// <param name="CommandType">Target command type. Allowed values: setting, control or data_collection</param>
        /// <param name="Parameters">Key-value input parameters required by the command.</param>
        public RemoteCommandExecutionRequest(string CommandKey = default(string), string CommandType = default(string), Dictionary<string, Object> Parameters = default(Dictionary<string, Object>))
        {
            this.CommandKey = CommandKey;
            this.CommandType = CommandType;
            this.Parameters = Parameters;
        }

        /// <summary>
        /// Unique command identifier defined by the device/device type.
        /// </summary>
        /// <value>Unique command identifier defined by the device/device type.</value>
        [DataMember(Name="commandKey", EmitDefaultValue=false)]
        public string CommandKey { get; set; }

        /// <summary>
        /// Target command type. Allowed values: setting, control or data_collection
        /// </summary>
        /// <value>Target command type. Allowed values: setting, control or data_collection</value>
        [DataMember(Name="commandType", EmitDefaultValue=false)]
        public string CommandType { get; set; }

        /// <summary>
        /// Key-value input parameters required by the command.
        /// </summary>
        /// <value>Key-value input parameters required by the command.</value>
        [DataMember(Name="parameters", EmitDefaultValue=false)]
        public Dictionary<string, Object> Parameters { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class RemoteCommandExecutionRequest {\n");
            sb.Append("  CommandKey: ").Append(CommandKey).Append("\n");
            sb.Append("  CommandType: ").Append(CommandType).Append("\n");
            sb.Append("  Parameters: ").Append(Parameters).Append("\n");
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
            // The "as" cast yields null for any other type, so the typed Equals returns false for
            // it.
            return this.Equals(obj as RemoteCommandExecutionRequest);
        }

        /// <summary>
        /// Returns true if RemoteCommandExecutionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of RemoteCommandExecutionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RemoteCommandExecutionRequest other)
        {
            if (other == null)
                return false;

            // Each member matches when both are null, or when both are non-null and equal. A null
            // member on one side and a value on the other never matches.
            return 
                (
                    this.CommandKey == other.CommandKey ||
                    this.CommandKey != null &&
                    this.CommandKey.Equals(other.CommandKey)
                ) && 
                (
                    this.CommandType == other.CommandType ||
                    this.CommandType != null &&
                    this.CommandType.Equals(other.CommandType)
                ) && 
                (
                    this.Parameters == other.Parameters ||
                    this.Parameters != null &&
                    other.Parameters != null &&
                    this.Parameters.SequenceEqual(other.Parameters)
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
                // Each non-null member is folded in as hash * 59 + memberHash, starting from 41.
                // With one member hashing to 1, the result is 41 * 59 + 1 = 2420. A null member is
                // skipped, not mixed in as zero.
                int hash = 41;
  
                if (this.CommandKey != null)
                    hash = hash * 59 + this.CommandKey.GetHashCode();

                if (this.CommandType != null)
                    hash = hash * 59 + this.CommandType.GetHashCode();

                // The dictionary's Count is folded in, as its own hash is reference-based.
                if (this.Parameters != null)
                    hash = hash * 59 + this.Parameters.Count;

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
