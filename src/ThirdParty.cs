/*
 * Holds the user name, password, mobile application ID and API URL used to reach one outside
 * party.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ThirdParty
    {
        public System.Guid Guid { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string MobileApplicationId { get; set; }
        public string APIUrl { get; set; }
    }
}
