/*
 * Holds administrative settings: user names, passwords, tokens and client credentials for several
 * outside services, logo strings, and two timestamps.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class SettingsForAdmin
    {
        public System.Guid Guid { get; set; }
        public string SmartLabPassword { get; set; }
        /// <summary>
        /// Both timestamps are nullable, so either may stay null until a time is stored.
        /// </summary>
        public Nullable<System.DateTime> OCHPTimeStamp { get; set; }
        public Nullable<System.DateTime> ChargePointUpdateTimeStamp { get; set; }
        public string SmartLabUserName { get; set; }
        public string Token { get; set; }
        public string CarEWalletUsername { get; set; }
        public string CarEWalletPassword { get; set; }
        public string SmartlabLogo { get; set; }
        public string HubjectLogo { get; set; }
        public string TWINTUsername { get; set; }
        public string TWINTPassword { get; set; }
        public string CdrApiClient { get; set; }
        public string CdrApiSecret { get; set; }
        public string CdrApiToken { get; set; }
    }
}
