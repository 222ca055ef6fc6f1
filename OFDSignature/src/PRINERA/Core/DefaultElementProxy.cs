/*
 * Abstract XmlElement base that passes the prefix, local name, namespace and owner document
 * unchanged to XmlElement and adds no behaviour.
 */
using System;
using System.Xml;

namespace OFDSignature.PRINERA.Core
{
    public abstract class DefaultElementProxy : XmlElement
    {
        public DefaultElementProxy(String prefix, String localName, String namespaceURI, XmlDocument doc) : base(prefix, localName, namespaceURI, doc)
        {
        }
    }
}
