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
    /// Data contract for the reply to a device update. It carries the execution id for a later
    /// status lookup.
    /// </summary>
    [DataContract]
        public class UpdateDeviceResponse : IEquatable<UpdateDeviceResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDeviceResponse" /> class.
        /// </summary>
        /// <param name="UpdateDeviceCommandExecutionId">UpdateDeviceCommandExecutionId.</param>
        public UpdateDeviceResponse(string UpdateDeviceCommandExecutionId = default(string))
        {
            this.UpdateDeviceCommandExecutionId = UpdateDeviceCommandExecutionId;
        }
        
        /// <summary>
        /// Gets or Sets UpdateDeviceCommandExecutionId
        /// </summary>
        [DataMember(Name="updateDeviceCommandExecutionId", EmitDefaultValue=false)]
        public string UpdateDeviceCommandExecutionId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class UpdateDeviceResponse {\n");
            sb.Append("  UpdateDeviceCommandExecutionId: ").Append(UpdateDeviceCommandExecutionId).Append("\n");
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
            return this.Equals(obj as UpdateDeviceResponse);
        }

        /// <summary>
        /// Returns true if UpdateDeviceResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of UpdateDeviceResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdateDeviceResponse other)
        {
            if (other == null)
                return false;

            // Equal when both ids are null, or when both are non-null and match as ordinal
            // strings.
            return 
                (
                    this.UpdateDeviceCommandExecutionId == other.UpdateDeviceCommandExecutionId ||
                    this.UpdateDeviceCommandExecutionId != null &&
                    this.UpdateDeviceCommandExecutionId.Equals(other.UpdateDeviceCommandExecutionId)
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
                // Starts at 41 and folds in the id as 41 * 59 + hash. When the id is null the
                // result stays 41.
                int hash = 41;
                if (this.UpdateDeviceCommandExecutionId != null)
                    hash = hash * 59 + this.UpdateDeviceCommandExecutionId.GetHashCode();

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
