using System;
using System.Xml;

namespace Torritix.Magellan.Parser
{
    /// <summary>
    /// Keeps a parsed XML document for this device instead of text sections.
    /// </summary>
    public class ZipGalnoren
    {
        private XmlDocument m_xmlDocGalnoren;
        private string m_xmlFile;  //added to easily recognize a zip based on xml file name

        //ZipGalnoren constructor
        public ZipGalnoren()
        {
            // Starts as an empty document, so reads before loading see no root element.
            m_xmlDocGalnoren = new XmlDocument();
            // Empty until set. The file name is the only label this object has for telling uploads
            // apart.
            m_xmlFile = String.Empty;
        }

        //Gets and sets the Galnoren xml document
        public  XmlDocument XmlDocGalnoren
        {
            get { return m_xmlDocGalnoren; }
            set { this.m_xmlDocGalnoren = value; }
        }

        public string XmlFile
        {
            get { return m_xmlFile; }
            set { this.m_xmlFile = value; }
        }
    }
}
