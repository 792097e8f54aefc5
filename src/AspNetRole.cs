using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class AspNetRole
    {
        /// <summary>
        /// A string key; repositories find it by a Guid's string form.
        /// </summary>
        public string Id { get; set; }
    }
}
