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
    /// Data contract for a device update request. LatestVersion is left out of the JSON when it is
    /// null.
    /// </summary>
    [DataContract]
        public class UpdateDeviceRequest : IEquatable<UpdateDeviceRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDeviceRequest" /> class.
        /// </summary>
        /// <param name="LatestVersion">LatestVersion.</param>
        public UpdateDeviceRequest(string LatestVersion = default(string))
        {
            this.LatestVersion = LatestVersion;
        }
        
        /// <summary>
        /// Gets or Sets LatestVersion
        /// </summary>
        [DataMember(Name="latestVersion", EmitDefaultValue=false)]
        public string LatestVersion { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class UpdateDeviceRequest {\n");
            sb.Append("  LatestVersion: ").Append(LatestVersion).Append("\n");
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
            return this.Equals(obj as UpdateDeviceRequest);
        }

        /// <summary>
        /// Returns true if UpdateDeviceRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of UpdateDeviceRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdateDeviceRequest other)
        {
            if (other == null)
                return false;

            // Equal when both values are null, or when both are non-null and hold the same ordinal
            // string.
            return 
                (
                    this.LatestVersion == other.LatestVersion ||
                    this.LatestVersion != null &&
                    this.LatestVersion.Equals(other.LatestVersion)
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
                // Starts at 41 and folds in the value as 41 * 59 + hash. When the value is null
                // the result stays 41.
                int hash = 41;
                if (this.LatestVersion != null)
                    hash = hash * 59 + this.LatestVersion.GetHashCode();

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
