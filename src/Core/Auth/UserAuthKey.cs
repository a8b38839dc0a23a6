namespace SYSADEX.SDK.Core.Auth
{
    /// <summary>
    /// The user's key. The base client sends it on every request as a bearer token.
    /// </summary>
    public class UserAuthKey
    {
        public UserAuthKey(string key)
        {
            this.Key = key;
        }

        /// <summary>
        /// Gets the key string given to the constructor
        /// </summary>
        public string Key { get; }
    }
}
