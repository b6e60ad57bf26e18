/*
 * Session record tying a session key to a user id and client type, with an Active flag and UTC
 * creation and modification times.
 */
using System;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MSession : IActivable
    {

        public int Oid { get; set; }
        public Guid SessionKey { get; set; }
        public int UserOid { get; set; }
        public string ClientType { get; set; }
        public int Active { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime ModifiedUtc { get; set; }
    }
}
