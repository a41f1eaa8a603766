/*
 * Represents one chat record as a flat set of settable properties: an id string, counters and
 * flags as int and bool, nested LastReceivedKey, Sender and Presence objects, and several members
 * typed object that accept values of any shape. Every property reads and writes its private
 * backing field directly, with no validation, conversion or change notification, so the object
 * holds exactly what was last assigned. The public parameterless constructor and public setters
 * let a serializer build an instance member by member. Property names are lowercase and carry no
 * renaming attributes, so they are the member names a serializer sees.
 */
using System.Xml.Serialization;

namespace SimpleSender
{
    public class Chat
    {

        /// <summary>
        /// Each backing field carries DebuggerBrowsable Never, so debugger windows show the
        /// properties instead of listing every value twice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;

        /// <summary>
        /// labels is an untyped array whose elements may be of any runtime type, and the array is
        /// null until assigned, so check both before indexing.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object[] _labels;

        /// <summary>
        /// Reference to a LastReceivedKey instance that stays null when nothing is assigned, so
        /// code dereferencing it must check first.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private LastReceivedKey _lastReceivedKey;

        /// <summary>
        /// The int fields default to 0 and are limited to the Int32 range, at most 2,147,483,647; a
        /// stored 0 cannot be told apart from a value never set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _t;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _unreadCount;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _muteExpiration;

        /// <summary>
        /// The bool flags default to false, which likewise cannot be told apart from an explicit
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _notSpam;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _pin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ephemeralDuration;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _disappearingModeInitiator;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _unreadMentionCount;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasUnreadMention;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _archiveAtMentionViewedInDrawer;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasChatBeenOpened;

        /// <summary>
        /// tcToken is typed object, so the stored value keeps whatever runtime type it was given
        /// and must be cast or inspected before use.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _tcToken;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _tcTokenTimestamp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _tcTokenSenderTimestamp;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _endOfHistoryTransferType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _pendingInitialLoading;

        /// <summary>
        /// msgs is a single object, not a collection type, so code reading it has to test its
        /// runtime type before iterating or casting.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _msgs;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _kind;

        /// <summary>
        /// isGroup is an independent flag; nothing in this class ties it to kind or to whether
        /// groupMetadata is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isGroup;

        /// <summary>
        /// contact is typed Sender, so a chat's contact data takes the shape of that class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Sender _contact;

        /// <summary>
        /// groupMetadata is typed object rather than the GroupMetadata class, so using it as one
        /// requires a conversion or cast by the caller.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _groupMetadata;

        /// <summary>
        /// presence holds a Presence instance separate from isOnline and lastSeen, which are
        /// untyped; nothing here keeps the three consistent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Presence _presence;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _isOnline;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _lastSeen;

        /// <summary>
        /// Does no initialization: references stay null, numbers 0 and flags false until set.
        /// </summary>
        public Chat()
        {
        }

        /// <summary>
        /// The chat's identifier as a plain string; no format is checked on assignment.
        /// </summary>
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

        public object[] labels
        {
            get
            {
                return _labels;
            }
            set
            {
                _labels = value;
            }
        }

        public LastReceivedKey lastReceivedKey
        {
            get
            {
                return _lastReceivedKey;
            }
            set
            {
                _lastReceivedKey = value;
            }
        }

        /// <summary>
        /// t is stored exactly as given; this class imposes no meaning or range on it beyond Int32.
        /// </summary>
        public int t
        {
            get
            {
                return _t;
            }
            set
            {
                _t = value;
            }
        }

        /// <summary>
        /// unreadCount accepts any int, including negative values, because the setter does not
        /// check.
        /// </summary>
        public int unreadCount
        {
            get
            {
                return _unreadCount;
            }
            set
            {
                _unreadCount = value;
            }
        }

        public int muteExpiration
        {
            get
            {
                return _muteExpiration;
            }
            set
            {
                _muteExpiration = value;
            }
        }

        public bool notSpam
        {
            get
            {
                return _notSpam;
            }
            set
            {
                _notSpam = value;
            }
        }

        public int pin
        {
            get
            {
                return _pin;
            }
            set
            {
                _pin = value;
            }
        }

        public int ephemeralDuration
        {
            get
            {
                return _ephemeralDuration;
            }
            set
            {
                _ephemeralDuration = value;
            }
        }

        public string disappearingModeInitiator
        {
            get
            {
                return _disappearingModeInitiator;
            }
            set
            {
                _disappearingModeInitiator = value;
            }
        }

        /// <summary>
        /// unreadMentionCount and hasUnreadMention are stored independently, so a count above 0
        /// alongside a false flag is possible.
        /// </summary>
        public int unreadMentionCount
        {
            get
            {
                return _unreadMentionCount;
            }
            set
            {
                _unreadMentionCount = value;
            }
        }

        public bool hasUnreadMention
        {
            get
            {
                return _hasUnreadMention;
            }
            set
            {
                _hasUnreadMention = value;
            }
        }

        public bool archiveAtMentionViewedInDrawer
        {
            get
            {
                return _archiveAtMentionViewedInDrawer;
            }
            set
            {
                _archiveAtMentionViewedInDrawer = value;
            }
        }

        public bool hasChatBeenOpened
        {
            get
            {
                return _hasChatBeenOpened;
            }
            set
            {
                _hasChatBeenOpened = value;
            }
        }

        public object tcToken
        {
            get
            {
                return _tcToken;
            }
            set
            {
                _tcToken = value;
            }
        }

        /// <summary>
        /// The two tcToken timestamps are separate ints; no ordering between them or relation to
        /// tcToken is enforced.
        /// </summary>
        public int tcTokenTimestamp
        {
            get
            {
                return _tcTokenTimestamp;
            }
            set
            {
                _tcTokenTimestamp = value;
            }
        }

        public int tcTokenSenderTimestamp
        {
            get
            {
                return _tcTokenSenderTimestamp;
            }
            set
            {
                _tcTokenSenderTimestamp = value;
            }
        }

        public int endOfHistoryTransferType
        {
            get
            {
                return _endOfHistoryTransferType;
            }
            set
            {
                _endOfHistoryTransferType = value;
            }
        }

        public bool pendingInitialLoading
        {
            get
            {
                return _pendingInitialLoading;
            }
            set
            {
                _pendingInitialLoading = value;
            }
        }

        /// <summary>
        /// The getter returns the same reference that was set, so changes made through it affect
        /// this chat's stored value.
        /// </summary>
        public object msgs
        {
            get
            {
                return _msgs;
            }
            set
            {
                _msgs = value;
            }
        }

        public string kind
        {
            get
            {
                return _kind;
            }
            set
            {
                _kind = value;
            }
        }

        public bool isGroup
        {
            get
            {
                return _isGroup;
            }
            set
            {
                _isGroup = value;
            }
        }

        public Sender contact
        {
            get
            {
                return _contact;
            }
            set
            {
                _contact = value;
            }
        }

        public object groupMetadata
        {
            get
            {
                return _groupMetadata;
            }
            set
            {
                _groupMetadata = value;
            }
        }

        public Presence presence
        {
            get
            {
                return _presence;
            }
            set
            {
                _presence = value;
            }
        }

        public object isOnline
        {
            get
            {
                return _isOnline;
            }
            set
            {
                _isOnline = value;
            }
        }

        /// <summary>
        /// lastSeen is object, so it may hold a number, a string or another type, depending on what
        /// was assigned.
        /// </summary>
        public object lastSeen
        {
            get
            {
                return _lastSeen;
            }
            set
            {
                _lastSeen = value;
            }
        }
    }
}
