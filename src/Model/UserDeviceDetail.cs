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
    /// Data contract describing one device as seen by a user, including the user's Role on it. Null
    /// members are left out of the serialized JSON.
    /// </summary>
    [DataContract]
        public class UserDeviceDetail : IEquatable<UserDeviceDetail>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceDetail" /> class.
        /// </summary>
        /// <param name="DeviceId">DeviceId.</param>
        /// <param name="DeviceType">DeviceType.</param>
        /// <param name="DeviceName">DeviceName.</param>
        /// <param name="Role">Role.</param>
        /// <param name="SerialNumber">SerialNumber.</param>
        /// <param name="Model">Model.</param>
        /// <param name="Metadata">Metadata.</param>
        public UserDeviceDetail(string DeviceId = default(string), string DeviceType = default(string), string DeviceName = default(string), string Role = default(string), string SerialNumber = default(string), string Model = default(string), Dictionary<string, Object> Metadata = default(Dictionary<string, Object>))
        {
            this.DeviceId = DeviceId;
            this.DeviceType = DeviceType;
            this.DeviceName = DeviceName;
            this.Role = Role;
            this.SerialNumber = SerialNumber;
            this.Model = Model;
            this.Metadata = Metadata;
        }
        
        /// <summary>
        /// Gets or Sets DeviceId
        /// </summary>
        [DataMember(Name="deviceId", EmitDefaultValue=false)]
        public string DeviceId { get; set; }

        /// <summary>
        /// Gets or Sets DeviceType
        /// </summary>
        [DataMember(Name="deviceType", EmitDefaultValue=false)]
        public string DeviceType { get; set; }

        /// <summary>
        /// Gets or Sets DeviceName
        /// </summary>
        [DataMember(Name="deviceName", EmitDefaultValue=false)]
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or Sets Role
        /// </summary>
        [DataMember(Name="role", EmitDefaultValue=false)]
        public string Role { get; set; }

        /// <summary>
        /// Gets or Sets SerialNumber
        /// </summary>
        [DataMember(Name="serialNumber", EmitDefaultValue=false)]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        [DataMember(Name="model", EmitDefaultValue=false)]
        public string Model { get; set; }

        /// <summary>
        /// Gets or Sets Metadata
        /// </summary>
        [DataMember(Name="metadata", EmitDefaultValue=false)]
        public Dictionary<string, Object> Metadata { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class UserDeviceDetail {\n");
            sb.Append("  DeviceId: ").Append(DeviceId).Append("\n");
            sb.Append("  DeviceType: ").Append(DeviceType).Append("\n");
            sb.Append("  DeviceName: ").Append(DeviceName).Append("\n");
            sb.Append("  Role: ").Append(Role).Append("\n");
            sb.Append("  SerialNumber: ").Append(SerialNumber).Append("\n");
            sb.Append("  Model: ").Append(Model).Append("\n");
            sb.Append("  Metadata: ").Append(Metadata).Append("\n");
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
            return this.Equals(obj as UserDeviceDetail);
        }

        /// <summary>
        /// Returns true if UserDeviceDetail instances are equal
        /// </summary>
        /// <param name="other">Instance of UserDeviceDetail to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserDeviceDetail other)
        {
            if (other == null)
                return false;

            // All seven members must match. Each string member compares null-to-null as equal, and
            // a null on only one side as unequal.
            return 
                (
                    this.DeviceId == other.DeviceId ||
                    this.DeviceId != null &&
                    this.DeviceId.Equals(other.DeviceId)
                ) && 
                (
                    this.DeviceType == other.DeviceType ||
                    this.DeviceType != null &&
                    this.DeviceType.Equals(other.DeviceType)
                ) && 
                (
                    this.DeviceName == other.DeviceName ||
                    this.DeviceName != null &&
                    this.DeviceName.Equals(other.DeviceName)
                ) && 
                (
                    this.Role == other.Role ||
                    this.Role != null &&
                    this.Role.Equals(other.Role)
                ) && 
                (
                    this.SerialNumber == other.SerialNumber ||
                    this.SerialNumber != null &&
                    this.SerialNumber.Equals(other.SerialNumber)
                ) && 
                (
                    this.Model == other.Model ||
                    this.Model != null &&
                    this.Model.Equals(other.Model)
                ) && 
                (
                    this.Metadata == other.Metadata ||
                    this.Metadata != null &&
                    other.Metadata != null &&
                    this.Metadata.SequenceEqual(other.Metadata)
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
                // Each non-null member is folded in order as hash * 59 + memberHash, starting from
                // 41. Reordering these steps changes every hash value.
                int hash = 41;
  
                if (this.DeviceId != null)
                    hash = hash * 59 + this.DeviceId.GetHashCode();

                if (this.DeviceType != null)
                    hash = hash * 59 + this.DeviceType.GetHashCode();

                if (this.DeviceName != null)
                    hash = hash * 59 + this.DeviceName.GetHashCode();

                if (this.Role != null)
                    hash = hash * 59 + this.Role.GetHashCode();

                if (this.SerialNumber != null)
                    hash = hash * 59 + this.SerialNumber.GetHashCode();

                if (this.Model != null)
                    hash = hash * 59 + this.Model.GetHashCode();

                // The dictionary's Count is folded in, as its own hash is reference-based.
                if (this.Metadata != null)
                    hash = hash * 59 + this.Metadata.Count;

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
