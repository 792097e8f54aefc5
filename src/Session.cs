/*
 * Records a login session: token, user key, device identifier, host name, creation and expiration
 * times, a website flag and a nullable flag.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Session
    {
        public System.Guid Guid { get; set; }
        /// <summary>
        /// ExpirationTime and CreationTime are non-nullable, so every session carries both times.
        /// </summary>
        public System.DateTime ExpirationTime { get; set; }
        public string DeviceIMEI { get; set; }
        public System.DateTime CreationTime { get; set; }
        public string UserGuid { get; set; }
        public string Token { get; set; }
        public bool ComesFromWebsite { get; set; }
        public string HostName { get; set; }
        public Nullable<bool> IsPSP { get; set; }
    
        public virtual AspNetUser AspNetUser { get; set; }
        public string AID { get; set; }
    }
}
