/*
 * Holds five replication space figures for one partner, each kept as parsed text and starting as
 * "unknown" until a parser sets it; the type does nothing beyond storing and returning these
 * strings.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class EQLRepPartnerDTO  : IEQLRepPartnerDTO, IDTOObject
    {
        string mReceived;
        string mRecvUsed;
        string mDelegated;
        string mDelegUsed;
        string mOutbound;

        /// <summary>
        /// Every field starts as "unknown", so an unparsed value is a readable placeholder rather
        /// than null; the setters accept any string, null included.
        /// </summary>
        public EQLRepPartnerDTO()
        {
            this.mReceived = "unknown";
            this.mRecvUsed = "unknown";
            this.mDelegated = "unknown";
            this.mDelegUsed = "unknown";
            this.mOutbound = "unknown";
        }

        public string Received
        {
            get { return this.mReceived; }
            set { this.mReceived = value; }
        }

        public string RecvUsed
        {
            get { return this.mRecvUsed; }
            set { this.mRecvUsed = value; }
        }

        public string Delegated
        {
            get { return this.mDelegated; }
            set { this.mDelegated = value; }
        }

        public string DelegUsed
        {
            get { return this.mDelegUsed; }
            set { this.mDelegUsed = value; }
        }

        public string Outbound
        {
            get { return this.mOutbound; }
            set { this.mOutbound = value; }
        }
    }
}
