/*
 * Mandator entity part; the context convention keys it by Guid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Mandator
    {
        public System.Guid Guid { get; set; }
    }
}
