/*
 * Connection record tying an int user id to a connection id string, with start and end times.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_SignalR
    {
        public long Sys_SignalRId { get; set; }

        public int UserId { get; set; }

        public string ConnectionId { get; set; }

        public string Hid { get; set; }

        /// <summary>
        /// A nullable long, not a System.TimeSpan value, despite the name.
        /// </summary>
        public long? TimeSpan { get; set; }

        public int? Type { get; set; }

        public DateTime startTime { get; set; }

        public DateTime EndTime { get; set; }
    }
}
