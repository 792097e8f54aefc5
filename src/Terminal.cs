/*
 * Represents a terminal with its workstation ID, login and logoff timestamps, login flag,
 * certificate thumbprint, environment and optional flags. StationGuid and the Station reference
 * tie it to its station, and the constructor starts its pump and transaction sets empty.
 */
using System;
using System.Collections.Generic;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Terminal
    {
        public Terminal()
        {
            this.HuthPumps = new HashSet<HuthPump>();
            this.Pumps = new HashSet<Pump>();
            this.Transactions = new HashSet<Transaction>();
        }
    
        public System.Guid Guid { get; set; }
        public string WorkstationID { get; set; }
        public Nullable<System.DateTime> LogInTimeStamp { get; set; }
        public Nullable<System.DateTime> LogOffTimeStamp { get; set; }
        /// <summary>
        /// IsLoggedIn is a required bool kept beside the nullable LogInTimeStamp and
        /// LogOffTimeStamp; nothing in this class ties the flag to those times.
        /// </summary>
        public bool IsLoggedIn { get; set; }
        public Nullable<System.Guid> StationGuid { get; set; }
        public string CertificateThumbprint { get; set; }
        public string EnviromentInUse { get; set; }
        public Nullable<bool> PetroPointAccess { get; set; }
        public Nullable<bool> SendPingMessage { get; set; }
        public string FleetNetTID { get; set; }
    
        public virtual ICollection<HuthPump> HuthPumps { get; set; }
        public virtual ICollection<Pump> Pumps { get; set; }
        public virtual Station Station { get; set; }
        public virtual ICollection<Transaction> Transactions { get; set; }
    }
}
