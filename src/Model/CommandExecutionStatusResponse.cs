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
    /// Data contract for the status of one command execution, looked up by its execution id.
    /// </summary>
    [DataContract]
        public class CommandExecutionStatusResponse : IEquatable<CommandExecutionStatusResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandExecutionStatusResponse" /> class.
        /// </summary>
        /// <param name="ExecutionId">ExecutionId.</param>
        /// <param name="Status">Status.</param>
        public CommandExecutionStatusResponse(string ExecutionId = default(string), string Status = default(string))
        {
            this.ExecutionId = ExecutionId;
            this.Status = Status;
        }
        
        /// <summary>
        /// Gets or Sets ExecutionId
        /// </summary>
        [DataMember(Name="executionId", EmitDefaultValue=false)]
        public string ExecutionId { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class CommandExecutionStatusResponse {\n");
            sb.Append("  ExecutionId: ").Append(ExecutionId).Append("\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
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
            return this.Equals(obj as CommandExecutionStatusResponse);
        }

        /// <summary>
        /// Returns true if CommandExecutionStatusResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of CommandExecutionStatusResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CommandExecutionStatusResponse other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.ExecutionId == other.ExecutionId ||
                    this.ExecutionId != null &&
                    this.ExecutionId.Equals(other.ExecutionId)
                ) && 
                (
                    this.Status == other.Status ||
                    this.Status != null &&
                    this.Status.Equals(other.Status)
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
                if (this.ExecutionId != null)
                    hash = hash * 59 + this.ExecutionId.GetHashCode();

                if (this.Status != null)
                    hash = hash * 59 + this.Status.GetHashCode();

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
