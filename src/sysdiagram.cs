/*
 * Holds a named diagram with principal and diagram IDs, a nullable version and its definition as
 * raw bytes.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
