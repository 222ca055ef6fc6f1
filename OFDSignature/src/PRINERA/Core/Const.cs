/*
 * Holds the OFD XML namespace URI and its "ofd" prefix, both with and without the colon.
 */
using System;

namespace OFDSignature.PRINERA.Core
{
    public class Const
    {
        public Const()
        {

        }

        public static readonly String OFD_NAMESPACE_URI = "http://www.ofdspec.org/2016";
        public static readonly String OFD_VALUE = "ofd";
        public static readonly String OFD_Q = "ofd:";
    }
}
