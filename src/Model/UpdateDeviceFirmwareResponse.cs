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
    /// Data contract for the reply to a firmware update. It carries the execution id that the
    /// command status call accepts.
    /// </summary>
    [DataContract]
        public class UpdateDeviceFirmwareResponse : IEquatable<UpdateDeviceFirmwareResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDeviceFirmwareResponse" /> class.
        /// </summary>
        /// <param name="FirmwareUpdateCommandExecutionId">FirmwareUpdateCommandExecutionId.</param>
        public UpdateDeviceFirmwareResponse(string FirmwareUpdateCommandExecutionId = default(string))
        {
            this.FirmwareUpdateCommandExecutionId = FirmwareUpdateCommandExecutionId;
        }
        
        /// <summary>
        /// Gets or Sets FirmwareUpdateCommandExecutionId
        /// </summary>
        [DataMember(Name="firmwareUpdateCommandExecutionId", EmitDefaultValue=false)]
        public string FirmwareUpdateCommandExecutionId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class UpdateDeviceFirmwareResponse {\n");
            sb.Append("  FirmwareUpdateCommandExecutionId: ").Append(FirmwareUpdateCommandExecutionId).Append("\n");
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
            return this.Equals(obj as UpdateDeviceFirmwareResponse);
        }

        /// <summary>
        /// Returns true if UpdateDeviceFirmwareResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of UpdateDeviceFirmwareResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdateDeviceFirmwareResponse other)
        {
            if (other == null)
                return false;

            // Equal when both ids are null, or when both are non-null and match as ordinal
            // strings.
            return 
                (
                    this.FirmwareUpdateCommandExecutionId == other.FirmwareUpdateCommandExecutionId ||
                    this.FirmwareUpdateCommandExecutionId != null &&
                    this.FirmwareUpdateCommandExecutionId.Equals(other.FirmwareUpdateCommandExecutionId)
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
                // result stays 41, consistent with Equals treating two nulls as equal.
                int hash = 41;
                if (this.FirmwareUpdateCommandExecutionId != null)
                    hash = hash * 59 + this.FirmwareUpdateCommandExecutionId.GetHashCode();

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
