/*
 * Holds a device's ID and Name as plain settable strings.
 */
using System;
using System.Web;

namespace VallaLix
{
    public class CarveCorpDevice
    {
        public String ID { get; set; }
        public String Name { get; set; }
    }
}
