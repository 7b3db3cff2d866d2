/*
 * Holds one target entry: an integer LUNID that starts at -1, three text values that start as
 * "unknown", and a per-instance Guid. The properties only store and return their fields, so the
 * defaults are the only sign that a value was never filled.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    [Serializable]
    public sealed class ML6000TargetDTO : IML6000TargetDTO, IDTOObject
    {
        private int m_iLUNID;
        private string m_strVendor;
        private string m_strProduct;
        private string m_strRevision;
        private Guid m_oGuid;
        public ML6000TargetDTO()
        {
            // -1 marks the ID as not yet set. The setter accepts any int, so a reader that must
            // tell a real ID from an unfilled one has to test for -1 explicitly.
            m_iLUNID = -1;
            this.m_strRevision = "unknown";
            this.m_strProduct = "unknown";
            this.m_strVendor = "unknown";
            // Created fresh on every construction and never reassigned afterwards, because the
            // Guid property has no setter.
            this.m_oGuid = Guid.NewGuid();
        }

        #region IML6000TargetDTO Members

        public int LUNID
        {
            get
            {
                return this.m_iLUNID;
            }
            set
            {
                this.m_iLUNID = value;
            }
        }

        public string Revision
        {
            get
            {
                return this.m_strRevision;
            }
            set
            {
                this.m_strRevision = value;
            }
        }

        public string Product
        {
            get
            {
                return this.m_strProduct;
            }
            set
            {
                this.m_strProduct = value;
            }
        }

        public string Vendor
        {
            get
            {
                return this.m_strVendor;
            }
            set
            {
                this.m_strVendor = value;
            }
        }

        #endregion

        /// <summary>
        /// Temporary unique guid for this object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Guid Guid
        {
            get { return this.m_oGuid; }
        }
    }
}
