/*
 * Holds a single string id behind a pass-through property; the parameterless constructor leaves it
 * null until a caller or serializer assigns it.
 */
using System.Xml.Serialization;

namespace SimpleSender
{
    public class Chatstate
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;

        public Chatstate()
        {
        }

        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
    }
}
