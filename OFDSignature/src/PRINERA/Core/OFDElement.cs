/*
 * Concrete element over DefaultElementProxy that forwards all four constructor arguments
 * unchanged.
 */
using System;
using System.Xml;

namespace OFDSignature.PRINERA.Core
{
    public class OFDElement : DefaultElementProxy
    {
        public OFDElement(String prefix, String localName, String namespaceURI, XmlDocument doc) : base(prefix, localName, namespaceURI, doc)
        {
        }
    }
}
