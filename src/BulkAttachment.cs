/*
 * Holds the description of one attachment as four strings, Tag, FileName, FileType and caption,
 * each behind a pass-through property with no validation, so any value, including null, is stored
 * and returned unchanged.
 */
using System.Xml.Serialization;

namespace SimpleSender
{
    public class BulkAttachment
    {

        /// <summary>
        /// This attribute hides each backing field from debugger variable windows, so only the
        /// public properties appear there; every field is null until its setter runs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tag;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _FileName;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _FileType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _caption;

        /// <summary>
        /// Sets nothing, so all four strings stay null until a caller or serializer assigns them.
        /// </summary>
        public BulkAttachment()
        {
        }

        public string Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                _Tag = value;
            }
        }

        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        public string FileType
        {
            get
            {
                return _FileType;
            }
            set
            {
                _FileType = value;
            }
        }

        public string caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
            }
        }
    }
}
