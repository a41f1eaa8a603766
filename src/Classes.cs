/*
 * Defines the data shapes the program passes around: number-check results, attachments, auto-reply
 * and rule settings, channel and language entries, contacts and destinations, fetched group
 * members, GPT prompt settings, group metadata and a structured id. It also defines a static
 * Status class holding process-wide flags and counters. The Cls types and the contact, destination
 * and attachment models expose public fields, while the rest wrap private fields in pass-through
 * properties; neither kind validates or converts values. Instances are built empty and filled
 * member by member, which suits both direct assignment and serializers such as Json.NET.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using FontAwesome.Sharp;
using OpenAI_API;

namespace SimpleSender
{
    /// <summary>
    /// Wraps exactly one NumtoCheck under a property of the same name, so with default Json.NET
    /// naming the serialized form nests it, for example {NumtoCheck: {wid: ..., biz: false}}.
    /// </summary>
    public class NumtoCheckModel
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private NumtoCheck _NumtoCheck;

        public NumtoCheckModel()
        {
        }

        /// <summary>
        /// Null until assigned, so readers must check it before using wid or biz.
        /// </summary>
        public NumtoCheck NumtoCheck
        {
            get
            {
                return this._NumtoCheck;
            }
            set
            {
                this._NumtoCheck = value;
            }
        }
    }

    /// <summary>
    /// Pairs the string wid with the bool biz; biz defaults to false, so an instance whose biz was
    /// never set reads the same as one set to false.
    /// </summary>
    public class NumtoCheck
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wid;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _biz;

        public NumtoCheck()
        {
        }

        public string wid
        {
            get
            {
                return this._wid;
            }
            set
            {
                this._wid = value;
            }
        }

        public bool biz
        {
            get
            {
                return this._biz;
            }
            set
            {
                this._biz = value;
            }
        }
    }

    /// <summary>
    /// Uses public fields, not properties; Json.NET and XmlSerializer both read and write public
    /// fields, and all four stay null until assigned.
    /// </summary>
    public class ClsAttachment
    {
        public String File;
        public String FileName;
        public String MediaType;
        public String Caption;
    }

    /// <summary>
    /// Settings for one auto reply; Attachment is null until a list is assigned, so add items only
    /// after creating it.
    /// </summary>
    public class ClsAutoReplyMessage
    {
        public String Message;
        public List<ClsAttachment> Attachment;
        public bool Status;
        public String CatalogFile;
        public String ButtonFile;
        /// <summary>
        /// Declared as short, so the delay cannot exceed 32,767 in whatever unit callers use;
        /// ClsRuleModel stores its delay as Int32, so moving a rule delay here needs an explicit
        /// narrowing cast.
        /// </summary>
        public short MessageDelay;
        /// <summary>
        /// Status and Enabled are two separate bools, and this class does not relate them.
        /// </summary>
        public bool Enabled;
    }

    /// <summary>
    /// ChannelDescriptionas is the field name as declared, and a serializer uses that exact name as
    /// its key.
    /// </summary>
    public class ClsChannelModel
    {
        public String ChannelName;
        public String ChannelDescriptionas;
        public String ChannelPath;
    }

    /// <summary>
    /// One Key to Text pair; nothing here prevents duplicate keys across a list of these.
    /// </summary>
    public class ClsLangModel
    {
        public string Key;
        public string Text;
    }

    /// <summary>
    /// One rule: Operand and RuleKeyword are free strings with no allowed set checked here, and
    /// MessageDelay is a full Int32.
    /// </summary>
    public class ClsRuleModel
    {
        public String RuleName;
        public String Operand;
        public String RuleKeyword;
        public String RuleMessage;
        /// <summary>
        /// Null until assigned, like the list in ClsAutoReplyMessage.
        /// </summary>
        public List<ClsAttachment> Attachment;
        public bool RuleStatus;
        public String CatalogFile;
        public String ButtonsFile;
        public Int32 MessageDelay;
    }

    /// <summary>
    /// All members are static, so one set of flags and counters is shared by every part of the
    /// process; there is no instance state and no reset method, so values persist until code
    /// assigns them.
    /// </summary>
    public class Status
    {
        public static bool IsWAPIloggedin = false;
        public static bool IsLoggedin = false;
        public static bool IsWAPIConnected = false;
        public static bool IsInternetConnected = false;
        public static bool IsCampainStatred = false;
        public static bool IsCampaignEnd = false;
        public static bool IsCampainPaused = false;
        public static bool IsBeta = false;
        /// <summary>
        /// Both counters start at 0, and nothing here keeps TotalProgress at or below TotalCount,
        /// so a caller computing a ratio must handle a zero TotalCount.
        /// </summary>
        public static int TotalCount = 0;
        public static int TotalProgress = 0;
        /// <summary>
        /// These two strings start null, unlike the bool and int members, which have explicit
        /// initial values.
        /// </summary>
        public static String EndCampMessage;
        public static string StatusString;
        public static bool IsResting = false;
        public static bool ForceClose = false;
    }

    /// <summary>
    /// xg is kept as declared; Var1 to Var5 are five extra string slots carried with each contact.
    /// </summary>
    public class WhatsAppContact
    {
        public String WhatsAppID;
        public String xg;
        public String WhatsAppName;
        public String Var1;
        public String Var2;
        public String Var3;
        public String Var4;
        public String Var5;
    }

    /// <summary>
    /// Fullname is stored separately from FirstName and LastName; nothing in this class derives one
    /// from the others or keeps them in step.
    /// </summary>
    public class DestinationModel
    {
        public String WhatsAppID;
        public String Number;
        public string Fullname;
        public String FirstName;
        public String LastName;
        public String Var1;
        public String Var2;
        public String Var3;
        public String Var4;
        public String Var5;
    }

    /// <summary>
    /// Describes an attachment by FileName, Type and Caption only; unlike ClsAttachment, it has no
    /// File field.
    /// </summary>
    public class AttachmentModel
    {
        public String FileName;
        public String Type;
        public String Caption;
    }

    /// <summary>
    /// Holds the fetched member list under the property GroupsContacts123, whose exact name is the
    /// serialized key; the list is null until assigned.
    /// </summary>
    public class FetchedGroups
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<GroupsContacts> _GroupsContacts123;

        public FetchedGroups()
        {
        }

        public List<GroupsContacts> GroupsContacts123
        {
            get
            {
                return this._GroupsContacts123;
            }
            set
            {
                this._GroupsContacts123 = value;
            }
        }
    }

    /// <summary>
    /// One group member: an id plus two independent admin flags, both false by default; the class
    /// does not require isSuperAdmin to imply isAdmin.
    /// </summary>
    public class GroupsContacts
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isAdmin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isSuperAdmin;

        public GroupsContacts()
        {
        }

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

        public bool isAdmin
        {
            get
            {
                return this._isAdmin;
            }
            set
            {
                this._isAdmin = value;
            }
        }

        public bool isSuperAdmin
        {
            get
            {
                return this._isSuperAdmin;
            }
            set
            {
                this._isSuperAdmin = value;
            }
        }
    }

    /// <summary>
    /// Settings for a GPT request: APIKey, Language and SystemMessage are plain strings stored as
    /// given, and Prompts is null until a list is assigned.
    /// </summary>
    public class GptModel
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _APIKey;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Language;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SystemMessage;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<PromptModel> _Prompts;

        public GptModel()
        {
        }

        public string APIKey
        {
            get
            {
                return this._APIKey;
            }
            set
            {
                this._APIKey = value;
            }
        }

        public string Language
        {
            get
            {
                return this._Language;
            }
            set
            {
                this._Language = value;
            }
        }

        public string SystemMessage
        {
            get
            {
                return this._SystemMessage;
            }
            set
            {
                this._SystemMessage = value;
            }
        }

        public List<PromptModel> Prompts
        {
            get
            {
                return this._Prompts;
            }
            set
            {
                this._Prompts = value;
            }
        }
    }

    /// <summary>
    /// UserInput and ExampleMessage are stored as a pair; either may be null, and nothing here
    /// checks that both are present.
    /// </summary>
    public class PromptModel
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UserInput;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ExampleMessage;

        public PromptModel()
        {
        }

        public string UserInput
        {
            get
            {
                return this._UserInput;
            }
            set
            {
                this._UserInput = value;
            }
        }

        public string ExampleMessage
        {
            get
            {
                return this._ExampleMessage;
            }
            set
            {
                this._ExampleMessage = value;
            }
        }
    }

    /// <summary>
    /// Group details with participants typed as GroupsContacts, so each member has id, isAdmin and
    /// isSuperAdmin; the other array members are untyped object arrays.
    /// </summary>
    public class GroupMetadata
    { 
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;

        /// <summary>
        /// creation and ephemeralDuration are ints that default to 0 and are limited to the Int32
        /// range; a 0 looks the same as a value never set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _creation;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _owner;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _restrict;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _announce;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _noFrequentlyForwarded;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ephemeralDuration;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _support;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _suspended;

        /// <summary>
        /// uniqueShortNameMap holds a UniqueShortNameMap instance and is null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UniqueShortNameMap _uniqueShortNameMap;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object[] _unjoinedSubgroups;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _notAddedByContact;

        /// <summary>
        /// The participants array is returned as the same reference that was stored, so changing
        /// its elements changes this object's data.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GroupsContacts[] _participants;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object[] _pendingParticipants;

        public GroupMetadata()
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

        public int creation
        {
            get
            {
                return _creation;
            }
            set
            {
                _creation = value;
            }
        }

        public string owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }

        public bool restrict
        {
            get
            {
                return _restrict;
            }
            set
            {
                _restrict = value;
            }
        }

        public bool announce
        {
            get
            {
                return _announce;
            }
            set
            {
                _announce = value;
            }
        }

        public bool noFrequentlyForwarded
        {
            get
            {
                return _noFrequentlyForwarded;
            }
            set
            {
                _noFrequentlyForwarded = value;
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

        public bool support
        {
            get
            {
                return _support;
            }
            set
            {
                _support = value;
            }
        }

        public bool suspended
        {
            get
            {
                return _suspended;
            }
            set
            {
                _suspended = value;
            }
        }

        public UniqueShortNameMap uniqueShortNameMap
        {
            get
            {
                return _uniqueShortNameMap;
            }
            set
            {
                _uniqueShortNameMap = value;
            }
        }

        /// <summary>
        /// unjoinedSubgroups and pendingParticipants are object arrays, so their elements need a
        /// runtime type check before use.
        /// </summary>
        public object[] unjoinedSubgroups
        {
            get
            {
                return _unjoinedSubgroups;
            }
            set
            {
                _unjoinedSubgroups = value;
            }
        }

        public bool notAddedByContact
        {
            get
            {
                return _notAddedByContact;
            }
            set
            {
                _notAddedByContact = value;
            }
        }

        public GroupsContacts[] participants
        {
            get
            {
                return _participants;
            }
            set
            {
                _participants = value;
            }
        }

        public object[] pendingParticipants
        {
            get
            {
                return _pendingParticipants;
            }
            set
            {
                _pendingParticipants = value;
            }
        }
    }

    /// <summary>
    /// A structured identifier made of _serialized, user and server strings; no code here builds
    /// _serialized from the other two or checks that they agree.
    /// </summary>
    public class Id
    {
        /// <summary>
        /// The backing field carries two leading underscores, one added to the property name
        /// _serialized; the property name, underscore included, is the serialized key.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string __serialized;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _user;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _server;

        public Id()
        {
        }

        public string _serialized
        {
            get
            {
                return __serialized;
            }
            set
            {
                __serialized = value;
            }
        }

        public string user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
            }
        }

        public string server
        {
            get
            {
                return _server;
            }
            set
            {
                _server = value;
            }
        }
    }
}
