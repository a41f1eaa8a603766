/*
 * Gives one shared MyForms holder, built once when MyProject is first used, and each of its
 * properties hands out a form through Create. Because the same instance comes back until it is
 * disposed, a value set on it stays there. For example, IsCloseLicense set on
 * MyProject.Forms.FrmMain by Program.Main is still on that FrmMain when it is later read through
 * the same property.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace SimpleSender.My
{
    /// <summary>
    /// The default form instances that Visual Basic's My.Forms gives. Each form is created on first
    /// use, and again once it has been disposed, so a closed window opens afresh.
    /// </summary>
    internal static class MyProject
    {
        /// <summary>
        /// Keeps the field out of the debugger's variable windows; the Forms property returns the
        /// same object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly MyForms _Forms = new MyForms();

        internal static MyForms Forms
        {
            get
            {
                return _Forms;
            }
        }

        internal sealed class MyForms
        {
            /// <summary>
            /// Each field holds the current instance for its form and is null until the first get.
            /// </summary>
            private AddMensagem _AddMensagem;
            private FrmAddIntance _FrmAddIntance;
            private FrmAddMessage _FrmAddMessage;
            private FrmCatalogEditor _FrmCatalogEditor;
            private FrmDashboard _FrmDashboard;
            private FrmLicenciar _FrmLicenciar;
            private FrmMain _FrmMain;
            private FrmRules _FrmRules;
            private FrmSetCaption _FrmSetCaption;
            private FrmWhatsApp _FrmWhatsApp;

            public AddMensagem AddMensagem
            {
                get { return Create(ref _AddMensagem); }
                // Assigning null makes the next get build a new form. Assigning a form makes it
                // the one returned from then on. The previous instance is not closed or disposed
                // here.
                set { _AddMensagem = value; }
            }

            public FrmAddIntance FrmAddIntance
            {
                get { return Create(ref _FrmAddIntance); }
                set { _FrmAddIntance = value; }
            }

            public FrmAddMessage FrmAddMessage
            {
                get { return Create(ref _FrmAddMessage); }
                set { _FrmAddMessage = value; }
            }

            public FrmCatalogEditor FrmCatalogEditor
            {
                get { return Create(ref _FrmCatalogEditor); }
                set { _FrmCatalogEditor = value; }
            }

            public FrmDashboard FrmDashboard
            {
                get { return Create(ref _FrmDashboard); }
                set { _FrmDashboard = value; }
            }

            public FrmLicenciar FrmLicenciar
            {
                get { return Create(ref _FrmLicenciar); }
                set { _FrmLicenciar = value; }
            }

            public FrmMain FrmMain
            {
                get { return Create(ref _FrmMain); }
                set { _FrmMain = value; }
            }

            public FrmRules FrmRules
            {
                get { return Create(ref _FrmRules); }
                set { _FrmRules = value; }
            }

            public FrmSetCaption FrmSetCaption
            {
                get { return Create(ref _FrmSetCaption); }
                set { _FrmSetCaption = value; }
            }

            public FrmWhatsApp FrmWhatsApp
            {
                get { return Create(ref _FrmWhatsApp); }
                set { _FrmWhatsApp = value; }
            }

            /// <summary>
            /// The field is passed by ref so that one generic method can create and store the form
            /// for any property. The Form constraint gives IsDisposed, and new() requires a public
            /// parameterless constructor.
            /// </summary>
            private static T Create<T>(ref T instance) where T : Form, new()
            {
                // A form that is only hidden is not disposed, so it is returned with its state
                // intact. A modeless form that has been closed is disposed, so for example
                // FrmDashboard.Show() after a close builds a fresh dashboard.
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }
}
