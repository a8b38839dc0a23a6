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
    /// Data contract for a device's firmware versions: the one installed and the latest one
    /// available.
    /// </summary>
    [DataContract]
        public class GetFirmwareResponse : IEquatable<GetFirmwareResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetFirmwareResponse" /> class.
        /// </summary>
        /// <param name="FirmwareVersion">The firmware version installed on the device.</param>
        /// <param name="LatestVersion">The latest firmware version available for the device.</param>
        public GetFirmwareResponse(string FirmwareVersion = default(string), string LatestVersion = default(string))
        {
            this.FirmwareVersion = FirmwareVersion;
            this.LatestVersion = LatestVersion;
        }
        
        /// <summary>
        /// The firmware version installed on the device.
        /// </summary>
        /// <value>The firmware version installed on the device.</value>
        [DataMember(Name="firmwareVersion", EmitDefaultValue=false)]
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// The latest firmware version available for the device.
        /// </summary>
        /// <value>The latest firmware version available for the device.</value>
        [DataMember(Name="latestVersion", EmitDefaultValue=false)]
        public string LatestVersion { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class GetFirmwareResponse {\n");
            sb.Append("  FirmwareVersion: ").Append(FirmwareVersion).Append("\n");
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
            return this.Equals(obj as GetFirmwareResponse);
        }

        /// <summary>
        /// Returns true if GetFirmwareResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of GetFirmwareResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetFirmwareResponse other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.FirmwareVersion == other.FirmwareVersion ||
                    this.FirmwareVersion != null &&
                    this.FirmwareVersion.Equals(other.FirmwareVersion)
                ) && 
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
                int hash = 41;
                if (this.FirmwareVersion != null)
                    hash = hash * 59 + this.FirmwareVersion.GetHashCode();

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
