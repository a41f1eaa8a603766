/*
 * Describes one received message as a flat set of settable values: a LastReceivedKey id, text such
 * as body, from and to, counters and timestamps, many boolean flags, untyped lists, and
 * object-typed slots whose shape is left open. Every property only reads or writes its own private
 * field, with no validation, so nothing keeps the values consistent with one another. Value-type
 * fields start at false or 0 and reference fields at null until set. ReceivedMessageBatch groups
 * these in a list. The id uses the same LastReceivedKey type that ReceiveMessage exposes as
 * lastReceivedKey.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace SimpleSender
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one is used. Every property has a
    /// public setter and no attributes, so by default Newtonsoft.Json can fill an instance by
    /// matching JSON keys to these property names.
    /// </summary>
    public class ReceivedMessage
    {
        /// <summary>
        /// Backing fields are marked DebuggerBrowsable(Never), so debugger windows show each value
        /// once, under its public property, instead of also listing the private field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LastReceivedKey _id;

        /// <summary>
        /// _viewed, like every bool field below, starts false; an instance that was never given a
        /// value and one explicitly set to false cannot be told apart.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _viewed;

        /// <summary>
        /// _body holds the text as given, with no length limit, trimming or null check; it stays
        /// null when unset.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _body;

        /// <summary>
        /// _type is a free string: the class defines no fixed set of allowed values and never
        /// compares it to anything.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _type;

        /// <summary>
        /// _t is a 64-bit long, so it keeps any whole number up to 9,223,372,036,854,775,807; the
        /// class attaches no unit or starting point to it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _t;

        /// <summary>
        /// _notifyName, _from and _to are plain strings copied in and out unchanged; nothing here
        /// parses or checks their format.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _notifyName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _from;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _to;

        /// <summary>
        /// _ack is an int with no enforced range; negative values are accepted, and an unset
        /// instance reports 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ack;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _invis;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isNewMsg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _star;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _kicNotified;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _recvFresh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isFromTemplate;

        /// <summary>
        /// _thumbnail is kept exactly as the string it was given; nothing in this class decodes or
        /// measures it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _thumbnail;

        /// <summary>
        /// _richPreviewType defaults to 0, so 0 means either unset or a real value of 0, and the
        /// class cannot tell which.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _richPreviewType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _pollInvalidated;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isSentCagPollCreation;

        /// <summary>
        /// Object-typed fields accept any value. When Newtonsoft.Json fills an object target, it
        /// stores JSON primitives as CLR values (an integer as long, a fraction as double) and
        /// nested objects or arrays as JObject or JArray. Readers must therefore check the runtime
        /// type before casting.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _latestEditMsgKey;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _latestEditSenderTimestampMs;

        /// <summary>
        /// List&lt;object&gt; fields remain null, not empty, when unset, so code that enumerates
        /// mentionedJidList, groupMentions or labels must allow for null. Their elements are
        /// untyped for the same reason as the object fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<object> _mentionedJidList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<object> _groupMentions;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isEventCanceled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isVcardOverMmsDocument;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<object> _labels;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasReaction;

        /// <summary>
        /// _ephemeralSettingTimestamp is a long like _t and reads as 0 when no value is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _ephemeralSettingTimestamp;

        /// <summary>
        /// The two disappearing-mode strings are independent of _disappearingModeInitiatedByMe;
        /// nothing keeps the three in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _disappearingModeInitiator;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _disappearingModeTrigger;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _disappearingModeInitiatedByMe;

        /// <summary>
        /// _inviteGrpType is an unchecked string and stays null when unset.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _inviteGrpType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _productHeaderImageRejected;

        /// <summary>
        /// _lastPlaybackProgress is an int with no bounds, so negative or very large values are
        /// stored as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lastPlaybackProgress;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDynamicReplyButtonsMsg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isCarouselCard;

        /// <summary>
        /// _parentMsgId is typed object rather than LastReceivedKey, so it is not tied to the type
        /// used by _id.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _parentMsgId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isMdHistoryMsg;

        /// <summary>
        /// _stickerSentTs and _lastUpdateFromServerTs are int, unlike the long _t and
        /// _ephemeralSettingTimestamp. They top out at 2,147,483,647, and a larger number cannot be
        /// stored in them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _stickerSentTs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isAvatar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _lastUpdateFromServerTs;

        /// <summary>
        /// The fields from here through _botMsgBodyType are object-typed and need the same
        /// runtime-type caution as above, except _botPluginMaybeParent, the only bool among them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _invokedBotWid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _bizBotType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botResponseTargetId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botPluginType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botPluginReferenceIndex;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botPluginSearchProvider;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botPluginSearchUrl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _botPluginMaybeParent;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botReelPluginThumbnailCdnUrl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _botMsgBodyType;

        /// <summary>
        /// _requiresDirectConnection is an object, not a bool, so it can hold null or any value a
        /// caller assigns; test its runtime type before treating it as true or false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _requiresDirectConnection;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _bizContentPlaceholderType;

        /// <summary>
        /// The last three flags are plain bools with no link to one another; setting one never
        /// changes the others.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hostedBizEncStateMismatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _senderOrRecipientAccountTypeHosted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _placeholderCreatedWhenAccountIsHosted;

        /// <summary>
        /// The setter accepts null without complaint. This is the only LastReceivedKey-typed
        /// member; the parent-message slot stays untyped.
        /// </summary>
        public LastReceivedKey id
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

        /// <summary>
        /// Properties over value-type fields copy the bool, int or long directly, with no side
        /// effects or change notifications.
        /// </summary>
        public bool viewed
        {
            get
            {
                return this._viewed;
            }
            set
            {
                this._viewed = value;
            }
        }

        /// <summary>
        /// Setting body to null or an empty string is allowed; the getter then returns exactly that
        /// value.
        /// </summary>
        public string body
        {
            get
            {
                return this._body;
            }
            set
            {
                this._body = value;
            }
        }

        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// The t property passes the long straight through; no conversion to dates or other units
        /// happens on read or write.
        /// </summary>
        public long t
        {
            get
            {
                return this._t;
            }
            set
            {
                this._t = value;
            }
        }

        public string notifyName
        {
            get
            {
                return this._notifyName;
            }
            set
            {
                this._notifyName = value;
            }
        }

        public string from
        {
            get
            {
                return this._from;
            }
            set
            {
                this._from = value;
            }
        }

        public string to
        {
            get
            {
                return this._to;
            }
            set
            {
                this._to = value;
            }
        }

        public int ack
        {
            get
            {
                return this._ack;
            }
            set
            {
                this._ack = value;
            }
        }

        public bool invis
        {
            get
            {
                return this._invis;
            }
            set
            {
                this._invis = value;
            }
        }

        /// <summary>
        /// isNewMsg and recvFresh are separate flags; setting one does not update the other.
        /// </summary>
        public bool isNewMsg
        {
            get
            {
                return this._isNewMsg;
            }
            set
            {
                this._isNewMsg = value;
            }
        }

        public bool star
        {
            get
            {
                return this._star;
            }
            set
            {
                this._star = value;
            }
        }

        public bool kicNotified
        {
            get
            {
                return this._kicNotified;
            }
            set
            {
                this._kicNotified = value;
            }
        }

        public bool recvFresh
        {
            get
            {
                return this._recvFresh;
            }
            set
            {
                this._recvFresh = value;
            }
        }

        public bool isFromTemplate
        {
            get
            {
                return this._isFromTemplate;
            }
            set
            {
                this._isFromTemplate = value;
            }
        }

        public string thumbnail
        {
            get
            {
                return this._thumbnail;
            }
            set
            {
                this._thumbnail = value;
            }
        }

        public int richPreviewType
        {
            get
            {
                return this._richPreviewType;
            }
            set
            {
                this._richPreviewType = value;
            }
        }

        public bool pollInvalidated
        {
            get
            {
                return this._pollInvalidated;
            }
            set
            {
                this._pollInvalidated = value;
            }
        }

        public bool isSentCagPollCreation
        {
            get
            {
                return this._isSentCagPollCreation;
            }
            set
            {
                this._isSentCagPollCreation = value;
            }
        }

        public object latestEditMsgKey
        {
            get
            {
                return this._latestEditMsgKey;
            }
            set
            {
                // RuntimeHelpers.GetObjectValue returns a new box when value is a boxed value
                // type, and returns any other object, or null, unchanged. As a result, this field
                // never shares a box with the caller. The getter hands back the stored object
                // itself.
                this._latestEditMsgKey = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object latestEditSenderTimestampMs
        {
            get
            {
                return this._latestEditSenderTimestampMs;
            }
            set
            {
                this._latestEditSenderTimestampMs = RuntimeHelpers.GetObjectValue(value);
            }
        }

        /// <summary>
        /// The list setter stores the caller's list itself, not a copy, so later Add or Remove
        /// calls through either reference show up in both.
        /// </summary>
        public List<object> mentionedJidList
        {
            get
            {
                return this._mentionedJidList;
            }
            set
            {
                this._mentionedJidList = value;
            }
        }

        public List<object> groupMentions
        {
            get
            {
                return this._groupMentions;
            }
            set
            {
                this._groupMentions = value;
            }
        }

        public bool isEventCanceled
        {
            get
            {
                return this._isEventCanceled;
            }
            set
            {
                this._isEventCanceled = value;
            }
        }

        public bool isVcardOverMmsDocument
        {
            get
            {
                return this._isVcardOverMmsDocument;
            }
            set
            {
                this._isVcardOverMmsDocument = value;
            }
        }

        /// <summary>
        /// labels behaves like the other list properties: null until assigned, and shared with
        /// whoever passed it in.
        /// </summary>
        public List<object> labels
        {
            get
            {
                return this._labels;
            }
            set
            {
                this._labels = value;
            }
        }

        public bool hasReaction
        {
            get
            {
                return this._hasReaction;
            }
            set
            {
                this._hasReaction = value;
            }
        }

        public long ephemeralSettingTimestamp
        {
            get
            {
                return this._ephemeralSettingTimestamp;
            }
            set
            {
                this._ephemeralSettingTimestamp = value;
            }
        }

        public string disappearingModeInitiator
        {
            get
            {
                return this._disappearingModeInitiator;
            }
            set
            {
                this._disappearingModeInitiator = value;
            }
        }

        public string disappearingModeTrigger
        {
            get
            {
                return this._disappearingModeTrigger;
            }
            set
            {
                this._disappearingModeTrigger = value;
            }
        }

        public bool disappearingModeInitiatedByMe
        {
            get
            {
                return this._disappearingModeInitiatedByMe;
            }
            set
            {
                this._disappearingModeInitiatedByMe = value;
            }
        }

        public string inviteGrpType
        {
            get
            {
                return this._inviteGrpType;
            }
            set
            {
                this._inviteGrpType = value;
            }
        }

        public bool productHeaderImageRejected
        {
            get
            {
                return this._productHeaderImageRejected;
            }
            set
            {
                this._productHeaderImageRejected = value;
            }
        }

        public int lastPlaybackProgress
        {
            get
            {
                return this._lastPlaybackProgress;
            }
            set
            {
                this._lastPlaybackProgress = value;
            }
        }

        public bool isDynamicReplyButtonsMsg
        {
            get
            {
                return this._isDynamicReplyButtonsMsg;
            }
            set
            {
                this._isDynamicReplyButtonsMsg = value;
            }
        }

        public bool isCarouselCard
        {
            get
            {
                return this._isCarouselCard;
            }
            set
            {
                this._isCarouselCard = value;
            }
        }

        public object parentMsgId
        {
            get
            {
                return this._parentMsgId;
            }
            set
            {
                // Same GetObjectValue step as latestEditMsgKey: a boxed value type gets its own
                // box, and anything else is stored as passed.
                this._parentMsgId = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public bool isMdHistoryMsg
        {
            get
            {
                return this._isMdHistoryMsg;
            }
            set
            {
                this._isMdHistoryMsg = value;
            }
        }

        /// <summary>
        /// Assigning a long here needs an explicit cast. In an unchecked context, that cast wraps a
        /// value above 2,147,483,647 to a negative number.
        /// </summary>
        public int stickerSentTs
        {
            get
            {
                return this._stickerSentTs;
            }
            set
            {
                this._stickerSentTs = value;
            }
        }

        public bool isAvatar
        {
            get
            {
                return this._isAvatar;
            }
            set
            {
                this._isAvatar = value;
            }
        }

        public int lastUpdateFromServerTs
        {
            get
            {
                return this._lastUpdateFromServerTs;
            }
            set
            {
                this._lastUpdateFromServerTs = value;
            }
        }

        public object invokedBotWid
        {
            get
            {
                return this._invokedBotWid;
            }
            set
            {
                // Every object-typed setter from here to the end applies the same GetObjectValue
                // copy of boxed value types before storing.
                this._invokedBotWid = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object bizBotType
        {
            get
            {
                return this._bizBotType;
            }
            set
            {
                this._bizBotType = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object botResponseTargetId
        {
            get
            {
                return this._botResponseTargetId;
            }
            set
            {
                this._botResponseTargetId = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object botPluginType
        {
            get
            {
                return this._botPluginType;
            }
            set
            {
                this._botPluginType = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object botPluginReferenceIndex
        {
            get
            {
                return this._botPluginReferenceIndex;
            }
            set
            {
                this._botPluginReferenceIndex = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object botPluginSearchProvider
        {
            get
            {
                return this._botPluginSearchProvider;
            }
            set
            {
                this._botPluginSearchProvider = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object botPluginSearchUrl
        {
            get
            {
                return this._botPluginSearchUrl;
            }
            set
            {
                this._botPluginSearchUrl = RuntimeHelpers.GetObjectValue(value);
            }
        }

        /// <summary>
        /// botPluginMaybeParent is a plain bool, so its setter stores the value directly without
        /// the GetObjectValue step used by its object-typed neighbours.
        /// </summary>
        public bool botPluginMaybeParent
        {
            get
            {
                return this._botPluginMaybeParent;
            }
            set
            {
                this._botPluginMaybeParent = value;
            }
        }

        public object botReelPluginThumbnailCdnUrl
        {
            get
            {
                return this._botReelPluginThumbnailCdnUrl;
            }
            set
            {
                this._botReelPluginThumbnailCdnUrl = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object botMsgBodyType
        {
            get
            {
                return this._botMsgBodyType;
            }
            set
            {
                this._botMsgBodyType = RuntimeHelpers.GetObjectValue(value);
            }
        }

        /// <summary>
        /// requiresDirectConnection returns an object. Comparing it to true needs a type check or
        /// cast, since a boxed bool, a string or null may be stored.
        /// </summary>
        public object requiresDirectConnection
        {
            get
            {
                return this._requiresDirectConnection;
            }
            set
            {
                this._requiresDirectConnection = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public object bizContentPlaceholderType
        {
            get
            {
                return this._bizContentPlaceholderType;
            }
            set
            {
                this._bizContentPlaceholderType = RuntimeHelpers.GetObjectValue(value);
            }
        }

        /// <summary>
        /// The final bool properties read and write their fields directly and have no effect on the
        /// object-typed fields before them.
        /// </summary>
        public bool hostedBizEncStateMismatch
        {
            get
            {
                return this._hostedBizEncStateMismatch;
            }
            set
            {
                this._hostedBizEncStateMismatch = value;
            }
        }

        public bool senderOrRecipientAccountTypeHosted
        {
            get
            {
                return this._senderOrRecipientAccountTypeHosted;
            }
            set
            {
                this._senderOrRecipientAccountTypeHosted = value;
            }
        }

        /// <summary>
        /// placeholderCreatedWhenAccountIsHosted is independent of
        /// senderOrRecipientAccountTypeHosted; a caller can set it true while the other is false.
        /// </summary>
        public bool placeholderCreatedWhenAccountIsHosted
        {
            get
            {
                return this._placeholderCreatedWhenAccountIsHosted;
            }
            set
            {
                this._placeholderCreatedWhenAccountIsHosted = value;
            }
        }
    }

}
