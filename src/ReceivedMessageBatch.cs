/*
 * Wraps a list of ReceivedMessage under one inputMessage property. The list stays null, not empty,
 * until assigned, and the setter stores the caller's list itself.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace SimpleSender
{
    public class ReceivedMessageBatch
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ReceivedMessage> _inputMessage;

        public List<ReceivedMessage> inputMessage
        {
            get
            {
                return this._inputMessage;
            }
            set
            {
                this._inputMessage = value;
            }
        }
    }

}
