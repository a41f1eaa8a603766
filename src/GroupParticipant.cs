/*
 * Holds the three string parts of a group participant identifier. Each public property only reads
 * or writes its own private backing field, and all three start null.
 */
using System.Diagnostics;

namespace SimpleSender
{
    public class GroupParticipant
    {
        #region private members

        /// <summary>
        /// Hiding each backing field from the debugger keeps watch windows from listing every value
        /// twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string __serialized;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _server;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _user;


        #endregion

        #region default ctor

        public GroupParticipant()
        {
        }


        #endregion

        #region public properties

        /// <summary>
        /// The leading underscore is part of the public member name.
        /// </summary>
        public string _serialized
        {
            get { return this.__serialized; }
            set { this.__serialized = value; }
        }

        public string server
        {
            get { return this._server; }
            set { this._server = value; }
        }

        public string user
        {
            get { return this._user; }
            set { this._user = value; }
        }

        #endregion

    }
}
