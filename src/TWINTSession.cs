/*
 * Stores a payment session in two parts, a web shop session and a receipt session, each with its
 * own identifier and nullable creation and expiration times, plus a pairing ID, a token and a
 * required bool flag.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class TWINTSession
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.DateTime> CreationWebShopTime { get; set; }
        public Nullable<System.DateTime> ExpirationWebShopTime { get; set; }
        public string WebShopSessionID { get; set; }
        public Nullable<System.DateTime> CreationReceiptTime { get; set; }
        public Nullable<System.DateTime> ExpirationReceiptTime { get; set; }
        public string ReceiptSessionID { get; set; }
        public string PairingID { get; set; }
        public string Token { get; set; }
        public bool TWINTPlus { get; set; }
    }
}
