/*
 * Defines one price value for an article, identified by code and number, with a type, description,
 * required activation time, an integer number and the ID of the user who set it.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class UniquePrice
    {
        public System.Guid Guid { get; set; }
        public string ArticleCode { get; set; }
        public string ArticleNumber { get; set; }
        public string Type { get; set; }
        public decimal Value { get; set; }
        public System.DateTime ActivationDateTime { get; set; }
        public int Number { get; set; }
        public string Description { get; set; }
        public string UserId { get; set; }
    }
}
