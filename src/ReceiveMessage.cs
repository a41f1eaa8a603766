/*
 * Holds a string id and a LastReceivedKey behind plain get/set properties with no checks. Both
 * values stay null until a caller or deserializer sets them.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace SimpleSender
{
    public class ReceiveMessage
    {
        /// <summary>
        /// Backing fields are hidden from debugger windows, so only the properties appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LastReceivedKey _lastReceivedKey;

        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public LastReceivedKey lastReceivedKey
        {
            get
            {
                return this._lastReceivedKey;
            }
            set
            {
                this._lastReceivedKey = value;
            }
        }
    }

}
