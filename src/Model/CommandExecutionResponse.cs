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
    /// Data contract for the reply to a remote command. It carries the execution id that the
    /// command status call accepts.
    /// </summary>
    [DataContract]
        public class CommandExecutionResponse : IEquatable<CommandExecutionResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandExecutionResponse" /> class.
        /// </summary>
        /// <param name="ExecutionId">ExecutionId.</param>
        public CommandExecutionResponse(string ExecutionId = default(string))
        {
            this.ExecutionId = ExecutionId;
        }
        
        /// <summary>
        /// Gets or Sets ExecutionId
        /// </summary>
        [DataMember(Name="executionId", EmitDefaultValue=false)]
        public string ExecutionId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class CommandExecutionResponse {\n");
            sb.Append("  ExecutionId: ").Append(ExecutionId).Append("\n");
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
            return this.Equals(obj as CommandExecutionResponse);
        }

        /// <summary>
        /// Returns true if CommandExecutionResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of CommandExecutionResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CommandExecutionResponse other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.ExecutionId == other.ExecutionId ||
                    this.ExecutionId != null &&
                    this.ExecutionId.Equals(other.ExecutionId)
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
