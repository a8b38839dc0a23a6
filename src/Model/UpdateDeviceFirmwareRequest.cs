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
    /// Data contract for a firmware update request. FirmwareVersion is left out of the JSON when it
    /// is null.
    /// </summary>
    [DataContract]
        public class UpdateDeviceFirmwareRequest : IEquatable<UpdateDeviceFirmwareRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDeviceFirmwareRequest" /> class.
        /// </summary>
        /// <param name="FirmwareVersion">FirmwareVersion.</param>
        public UpdateDeviceFirmwareRequest(string FirmwareVersion = default(string))
        {
            this.FirmwareVersion = FirmwareVersion;
        }
        
        /// <summary>
        /// Gets or Sets FirmwareVersion
        /// </summary>
        [DataMember(Name="firmwareVersion", EmitDefaultValue=false)]
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class UpdateDeviceFirmwareRequest {\n");
            sb.Append("  FirmwareVersion: ").Append(FirmwareVersion).Append("\n");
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
            return this.Equals(obj as UpdateDeviceFirmwareRequest);
        }

        /// <summary>
        /// Returns true if UpdateDeviceFirmwareRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of UpdateDeviceFirmwareRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdateDeviceFirmwareRequest other)
        {
            if (other == null)
                return false;

            // Equal when both versions are null, or when both are non-null and hold the same
            // ordinal string.
            return 
                (
                    this.FirmwareVersion == other.FirmwareVersion ||
                    this.FirmwareVersion != null &&
                    this.FirmwareVersion.Equals(other.FirmwareVersion)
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
                // Starts at 41 and folds in the version as 41 * 59 + hash. When the version is
                // null the result stays 41.
                int hash = 41;
                if (this.FirmwareVersion != null)
                    hash = hash * 59 + this.FirmwareVersion.GetHashCode();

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
