/*
 * Holds a last run timestamp and a version string.
 */
using System;

namespace SelvaRa.Models.frmListen
{
    public class ListenInfo
    {
        public DateTime LastRunDate { get; set; }
        public string Version { get; set; }
    }
}
