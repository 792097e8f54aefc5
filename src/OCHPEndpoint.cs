/*
 * Keyed by Guid; its repository can also find one by AccessToken.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class OCHPEndpoint
    {
        public System.Guid Guid { get; set; }
        public string AccessToken { get; set; }
    }
}
