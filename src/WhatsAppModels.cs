/*
 * Holds contact, sender, catalog, profile and group data as plain classes with no logic beyond
 * storing values. Every property setter stores exactly what it is given, with no validation,
 * trimming or cross-updating of other members; the only exception is Sender.msgs, which passes its
 * value through RuntimeHelpers.GetObjectValue first. Nothing is initialized, so strings, arrays
 * and lists start as null, bools as false and ints as 0 until a caller assigns them. Catalog data
 * nests three levels deep: WACatalogDetails holds a list of WAcatalog sections, and each section
 * holds a list of ItemRow entries. The lowercase property names are the keys that a name-based
 * mapper would match.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using SimpleSender;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace SimpleSender
{
    /// <summary>
    /// Describes one chat participant with many independent name variants. Setting name does not
    /// change displayName, formattedName, shortName or mentionName. Each must be assigned on its
    /// own, so they can disagree, and any of them may stay null.
    /// </summary>
    public class Sender
    {
        /// <summary>
        /// Each backing field is hidden from debugger variable windows, so only the public property
        /// of the same name shows there, and each value appears once instead of twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shortName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pushname;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isEnterprise;

        /// <summary>
        /// Elements are typed as object, so any element type is accepted. The array stays null
        /// until assigned, so callers must check for null before reading Length.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object[] _labels;

        /// <summary>
        /// Stored as an int rather than a bool. Any integer is kept as is, with no range check, and
        /// 0 is both the default and the value before assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _isContactSyncCompleted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _formattedName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _displayName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _formattedShortName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _formattedShortNameWithNonBreakingSpaces;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isMe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _mentionName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _notifyName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isMyContact;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isPSA;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isUser;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isWAContact;

        /// <summary>
        /// Refers to a class that has no members, so this field can only record whether a thumbnail
        /// object was supplied (non-null) or not.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProfilePicThumbObj _profilePicThumbObj;

        /// <summary>
        /// Typed as object so it can hold any shape of message data. Nothing here enumerates or
        /// casts it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _msgs;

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

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string shortName
        {
            get
            {
                return _shortName;
            }
            set
            {
                _shortName = value;
            }
        }

        public string pushname
        {
            get
            {
                return _pushname;
            }
            set
            {
                _pushname = value;
            }
        }

        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public bool isBusiness
        {
            get
            {
                return _isBusiness;
            }
            set
            {
                _isBusiness = value;
            }
        }

        public bool isEnterprise
        {
            get
            {
                return _isEnterprise;
            }
            set
            {
                _isEnterprise = value;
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

        public int isContactSyncCompleted
        {
            get
            {
                return _isContactSyncCompleted;
            }
            set
            {
                _isContactSyncCompleted = value;
            }
        }

        public string formattedName
        {
            get
            {
                return _formattedName;
            }
            set
            {
                _formattedName = value;
            }
        }

        public string displayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        public string formattedShortName
        {
            get
            {
                return _formattedShortName;
            }
            set
            {
                _formattedShortName = value;
            }
        }

        public string formattedShortNameWithNonBreakingSpaces
        {
            get
            {
                return _formattedShortNameWithNonBreakingSpaces;
            }
            set
            {
                _formattedShortNameWithNonBreakingSpaces = value;
            }
        }

        /// <summary>
        /// Independent of id. Nothing compares id against the current user, so the flag is only as
        /// accurate as whoever sets it.
        /// </summary>
        public bool isMe
        {
            get
            {
                return _isMe;
            }
            set
            {
                _isMe = value;
            }
        }

        public string mentionName
        {
            get
            {
                return _mentionName;
            }
            set
            {
                _mentionName = value;
            }
        }

        public string notifyName
        {
            get
            {
                return _notifyName;
            }
            set
            {
                _notifyName = value;
            }
        }

        public bool isMyContact
        {
            get
            {
                return _isMyContact;
            }
            set
            {
                _isMyContact = value;
            }
        }

        public bool isPSA
        {
            get
            {
                return _isPSA;
            }
            set
            {
                _isPSA = value;
            }
        }

        public bool isUser
        {
            get
            {
                return _isUser;
            }
            set
            {
                _isUser = value;
            }
        }

        public bool isWAContact
        {
            get
            {
                return _isWAContact;
            }
            set
            {
                _isWAContact = value;
            }
        }

        public ProfilePicThumbObj profilePicThumbObj
        {
            get
            {
                return _profilePicThumbObj;
            }
            set
            {
                _profilePicThumbObj = value;
            }
        }

        /// <summary>
        /// Readers get back whatever the setter stored, so a caller must cast it to the type it
        /// expects.
        /// </summary>
        public object msgs
        {
            get
            {
                return _msgs;
            }
            set
            {
                // GetObjectValue returns a boxed copy when the value is a boxed value type, and
                // the same reference otherwise. Example: if an int 5 is assigned, the field holds
                // its own boxed 5 and does not share a box with the caller; if a list is assigned,
                // the field refers to that same list.
                _msgs = RuntimeHelpers.GetObjectValue(value);
            }
        }
    }

    /// <summary>
    /// Has no members, so an instance carries no data beyond its existence.
    /// </summary>
    public class UniqueShortNameMap
    {
    }

    /// <summary>
    /// Has no members. Sender.profilePicThumbObj can therefore only tell null apart from present,
    /// not carry image details.
    /// </summary>
    public class ProfilePicThumbObj
    {
    }

    /// <summary>
    /// Declares no members, so an instance holds no state.
    /// </summary>
    public class Presence
    {
    }

    /// <summary>
    /// Declares no members, so an instance holds no state.
    /// </summary>
    public class LastReceivedKey
    {
    }

    /// <summary>
    /// The innermost level of a catalog: one selectable entry with a title and an optional
    /// description. Both may stay null.
    /// </summary>
    public class ItemRow
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _title;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        public string description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }

    /// <summary>
    /// One section of a catalog, grouping rows under a title.
    /// </summary>
    public class WAcatalog
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _title;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemRow> _rows;

        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Null until assigned, not an empty list. Calling rows.Add on a new WAcatalog throws until
        /// a list is set. Row order is exactly the insertion order of the list.
        /// </summary>
        public List<ItemRow> rows
        {
            get
            {
                return _rows;
            }
            set
            {
                _rows = value;
            }
        }
    }

    /// <summary>
    /// The top level of a catalog: header texts plus sections. Example: one section titled "Menu"
    /// holding two rows gives Catalog.Count 1 and Catalog[0].rows.Count 2, with four header strings
    /// held beside them.
    /// </summary>
    public class WACatalogDetails
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CatalogTitle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CatalogSubTitle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CatalogMenuButton;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CatalogDescription;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<WAcatalog> _Catalog;

        public string CatalogTitle
        {
            get
            {
                return _CatalogTitle;
            }
            set
            {
                _CatalogTitle = value;
            }
        }

        public string CatalogSubTitle
        {
            get
            {
                return _CatalogSubTitle;
            }
            set
            {
                _CatalogSubTitle = value;
            }
        }

        public string CatalogMenuButton
        {
            get
            {
                return _CatalogMenuButton;
            }
            set
            {
                _CatalogMenuButton = value;
            }
        }

        public string CatalogDescription
        {
            get
            {
                return _CatalogDescription;
            }
            set
            {
                _CatalogDescription = value;
            }
        }

        /// <summary>
        /// Like rows, this starts as null, so a caller building a catalog must assign a new list
        /// before adding sections.
        /// </summary>
        public List<WAcatalog> Catalog
        {
            get
            {
                return _Catalog;
            }
            set
            {
                _Catalog = value;
            }
        }
    }

    /// <summary>
    /// Uses public fields rather than properties. Anything that reflects over properties alone,
    /// such as WinForms data binding, will not see ProfileName or ProfileLocation.
    /// </summary>
    public class WAProfileModel
    {
        public string ProfileName;

        public string ProfileLocation;
    }

    /// <summary>
    /// A second contact shape, narrower than Sender, whose id is an Id object rather than a string.
    /// Its isBusiness and isSmb flags are stored separately and are never reconciled with each
    /// other.
    /// </summary>
    public class whatsAppContactModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Id _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _isContactSyncCompleted;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isSmb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _shortName;

        public Id id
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

        public bool isBusiness
        {
            get
            {
                return _isBusiness;
            }
            set
            {
                _isBusiness = value;
            }
        }

        /// <summary>
        /// An int flag, as on Sender, so values other than 0 and 1 are accepted unchanged.
        /// </summary>
        public int isContactSyncCompleted
        {
            get
            {
                return _isContactSyncCompleted;
            }
            set
            {
                _isContactSyncCompleted = value;
            }
        }

        public bool isSmb
        {
            get
            {
                return _isSmb;
            }
            set
            {
                _isSmb = value;
            }
        }

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string shortName
        {
            get
            {
                return _shortName;
            }
            set
            {
                _shortName = value;
            }
        }
    }

    /// <summary>
    /// A group reduced to a string id and a display name. Neither is checked, so two instances may
    /// share an id, or both fields may be null.
    /// </summary>
    public class WhatsAppGroupModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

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

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
