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
    /// Data contract for the user's favourite devices, each with the user's Role on it.
    /// </summary>
    [DataContract]
        public class FavoritesResponse : IEquatable<FavoritesResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoritesResponse" /> class.
        /// </summary>
        /// <param name="Favorites">Favorites.</param>
        public FavoritesResponse(List<UserDeviceDetail> Favorites = default(List<UserDeviceDetail>))
        {
            this.Favorites = Favorites;
        }
        
        /// <summary>
        /// Gets or Sets Favorites
        /// </summary>
        [DataMember(Name="favorites", EmitDefaultValue=false)]
        public List<UserDeviceDetail> Favorites { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class FavoritesResponse {\n");
            sb.Append("  Favorites: ").Append(Favorites).Append("\n");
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
            return this.Equals(obj as FavoritesResponse);
        }

        /// <summary>
        /// Returns true if FavoritesResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of FavoritesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FavoritesResponse other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.Favorites == other.Favorites ||
                    this.Favorites != null &&
                    other.Favorites != null &&
                    this.Favorites.SequenceEqual(other.Favorites)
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
                if (this.Favorites != null)
                    hash = hash * 59 + this.Favorites.Count;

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
