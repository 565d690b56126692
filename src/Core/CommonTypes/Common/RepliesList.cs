/*
 * JSON contract carrying a list of reply Guids under reply_ids; the list is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [DataContract]
    public class RepliesList
    {
        public RepliesList()
        {
            ReplyIds = null;
        }

        [DataMember(Name = "reply_ids")]
        public List<Guid> ReplyIds { get; set; }
    }
}
