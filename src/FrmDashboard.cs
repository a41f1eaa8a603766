/*
 * Dashboard window that starts and stops a repeating send loop and shows which WhatsApp accounts
 * are logged in. Button4 and Button5 switch Timer1 on and off. Each Timer1 tick picks a new random
 * interval between the two NumericUpDown bounds and calls EngagerModule.Send. Timer2 runs from
 * construction and polls WhatsAppAccounts.WhatsAppIntances every second, rebuilding the checkable
 * account list in ListView2 only when a signature string built from the accounts differs from the
 * one kept in oldRef. ListView1 is a four-column log that Button1 clears; nothing in this class
 * adds rows to it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace SimpleSender
{
    /// <summary>
    /// Form whose controls are exposed through property wrappers; each setter that has a handler
    /// moves it from the old control to the new one, so the assignments in InitializeComponent are
    /// what wire the events.
    /// </summary>
    [DesignerGenerated()]
    public class FrmDashboard : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is created first in InitializeComponent and both timers are
                // constructed with it as their container, so disposing it disposes them; it is
                // null if InitializeComponent never ran.
                if (disposing && (components is object))
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base Form still releases its handle and child controls
                // even if disposing the container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDashboard));
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            ColumnHeader4 = new ColumnHeader();
            Timer1 = new Timer(components);
            GroupBox1 = new GroupBox();
            Label4 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            Button1 = new Button();
            Button5 = new Button();
            Button4 = new Button();
            NumericUpDown2 = new NumericUpDown();
            NumericUpDown1 = new NumericUpDown();
            Label1 = new Label();
            ListView2 = new ListView();
            ColumnHeader11 = new ColumnHeader();
            ColumnHeader12 = new ColumnHeader();
            Panel2 = new Panel();
            LinkLabel2 = new LinkLabel();
            LinkLabel3 = new LinkLabel();
            Label6 = new Label();
            Timer2 = new Timer(components);
            GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
            Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // ListView1
            // 
            ListView1.BackColor = Color.FromArgb(255, 255, 255);
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4 });
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HideSelection = false;
            ListView1.Location = new Point(5, 20);
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(622, 451);
            ListView1.TabIndex = 7;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "Data/Hora";
            ColumnHeader1.Width = 169;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "Enviando deste Número";
            ColumnHeader2.Width = 165;
            // 
            // ColumnHeader3
            // 
            ColumnHeader3.Text = "Para este Número";
            ColumnHeader3.Width = 165;
            // 
            // ColumnHeader4
            // 
            ColumnHeader4.Text = "Mensagem";
            ColumnHeader4.Width = 319;
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(Button1);
            GroupBox1.Controls.Add(Button5);
            GroupBox1.Controls.Add(Button4);
            GroupBox1.Controls.Add(NumericUpDown2);
            GroupBox1.Controls.Add(NumericUpDown1);
            GroupBox1.FlatStyle = FlatStyle.Flat;
            GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox1.ForeColor = Color.FromArgb(255, 255, 255);
            GroupBox1.Location = new Point(5, 477);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(847, 60);
            GroupBox1.TabIndex = 8;
            GroupBox1.TabStop = false;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.ForeColor = Color.FromArgb(0, 0, 0);
            Label4.Location = new Point(112, 29);
            Label4.Name = "Label4";
            Label4.Size = new Size(15, 13);
            Label4.TabIndex = 11;
            Label4.Text = "A";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.ForeColor = Color.FromArgb(0, 0, 0);
            Label3.Location = new Point(220, 29);
            Label3.Name = "Label3";
            Label3.Size = new Size(63, 13);
            Label3.TabIndex = 10;
            Label3.Text = "Segundos";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.ForeColor = Color.FromArgb(0, 0, 0);
            Label2.Location = new Point(3, 11);
            Label2.Name = "Label2";
            Label2.Size = new Size(133, 13);
            Label2.TabIndex = 9;
            Label2.Text = "Tempo de Envio Entre";
            // 
            // Button1
            // 
            Button1.BackColor = SystemColors.Control;
            Button1.FlatStyle = FlatStyle.Flat;
            Button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button1.ForeColor = Color.FromArgb(0, 0, 0);
            Button1.Location = new Point(396, 19);
            Button1.Name = "Button1";
            Button1.Size = new Size(110, 28);
            Button1.TabIndex = 8;
            Button1.Text = "Limpar";
            Button1.UseVisualStyleBackColor = false;
            // 
            // Button5
            // 
            Button5.BackColor = SystemColors.Control;
            Button5.Enabled = false;
            Button5.FlatStyle = FlatStyle.Flat;
            Button5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button5.ForeColor = Color.FromArgb(0, 0, 0);
            Button5.Location = new Point(510, 19);
            Button5.Name = "Button5";
            Button5.Size = new Size(110, 28);
            Button5.TabIndex = 7;
            Button5.Text = "Parar";
            Button5.UseVisualStyleBackColor = false;
            // 
            // Button4
            // 
            Button4.BackColor = Color.SeaGreen;
            Button4.FlatAppearance.BorderSize = 0;
            Button4.FlatStyle = FlatStyle.Flat;
            Button4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button4.ForeColor = Color.FromArgb(255, 255, 255);
            Button4.Location = new Point(624, 19);
            Button4.Name = "Button4";
            Button4.Size = new Size(223, 28);
            Button4.TabIndex = 6;
            Button4.Text = "Iniciar Conversação";
            Button4.UseVisualStyleBackColor = false;
            // 
            // NumericUpDown2
            // 
            NumericUpDown2.Location = new Point(163, 27);
            NumericUpDown2.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            NumericUpDown2.Name = "NumericUpDown2";
            NumericUpDown2.Size = new Size(48, 20);
            NumericUpDown2.TabIndex = 2;
            NumericUpDown2.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // NumericUpDown1
            // 
            NumericUpDown1.Location = new Point(25, 27);
            NumericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new Size(68, 20);
            NumericUpDown1.TabIndex = 1;
            NumericUpDown1.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(5, 4);
            Label1.Name = "Label1";
            Label1.Size = new Size(44, 13);
            Label1.TabIndex = 9;
            Label1.Text = "Log List";
            // 
            // ListView2
            // 
            ListView2.BackColor = Color.FromArgb(255, 255, 255);
            ListView2.CheckBoxes = true;
            ListView2.Columns.AddRange(new ColumnHeader[] { ColumnHeader11, ColumnHeader12 });
            ListView2.FullRowSelect = true;
            ListView2.GridLines = true;
            ListView2.HideSelection = false;
            ListView2.Location = new Point(629, 53);
            ListView2.MultiSelect = false;
            ListView2.Name = "ListView2";
            ListView2.Size = new Size(223, 418);
            ListView2.TabIndex = 51;
            ListView2.UseCompatibleStateImageBehavior = false;
            ListView2.View = View.Details;
            // 
            // ColumnHeader11
            // 
            ColumnHeader11.Text = "Conta";
            ColumnHeader11.Width = 69;
            // 
            // ColumnHeader12
            // 
            ColumnHeader12.Text = "Numero";
            ColumnHeader12.Width = 134;
            // 
            // Panel2
            // 
            Panel2.BackColor = SystemColors.Control;
            Panel2.Controls.Add(LinkLabel2);
            Panel2.Controls.Add(LinkLabel3);
            Panel2.Controls.Add(Label6);
            Panel2.ForeColor = Color.White;
            Panel2.Location = new Point(629, 20);
            Panel2.Margin = new Padding(3, 4, 3, 4);
            Panel2.Name = "Panel2";
            Panel2.Padding = new Padding(2, 3, 2, 0);
            Panel2.Size = new Size(223, 30);
            Panel2.TabIndex = 50;
            // 
            // LinkLabel2
            // 
            LinkLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LinkLabel2.AutoSize = true;
            LinkLabel2.BackColor = Color.Transparent;
            LinkLabel2.LinkColor = Color.Black;
            LinkLabel2.Location = new Point(4, 7);
            LinkLabel2.Name = "LinkLabel2";
            LinkLabel2.Size = new Size(43, 13);
            LinkLabel2.TabIndex = 89;
            LinkLabel2.TabStop = true;
            LinkLabel2.Text = "Marcar ";
            LinkLabel2.VisitedLinkColor = Color.White;
            // 
            // LinkLabel3
            // 
            LinkLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            LinkLabel3.AutoSize = true;
            LinkLabel3.ForeColor = Color.Red;
            LinkLabel3.LinkColor = Color.Black;
            LinkLabel3.Location = new Point(92, 7);
            LinkLabel3.Name = "LinkLabel3";
            LinkLabel3.Size = new Size(61, 13);
            LinkLabel3.TabIndex = 90;
            LinkLabel3.TabStop = true;
            LinkLabel3.Text = "Desmarcar ";
            LinkLabel3.VisitedLinkColor = Color.White;
            // 
            // Label6
            // 
            Label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Label6.AutoSize = true;
            Label6.ForeColor = Color.White;
            Label6.Location = new Point(238, 4);
            Label6.Name = "Label6";
            Label6.Size = new Size(90, 13);
            Label6.TabIndex = 87;
            Label6.Text = "Contas P/ Envios";
            // 
            // Timer2
            // 
            Timer2.Enabled = true;
            Timer2.Interval = 1000;
            // 
            // FrmDashboard
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(858, 541);
            Controls.Add(ListView2);
            Controls.Add(Panel2);
            Controls.Add(ListView1);
            Controls.Add(GroupBox1);
            Controls.Add(Label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmDashboard";
            Text = "FrmDashboard";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The old list is unhooked before the field changes, so replacing the control never leaves
        /// SelectedIndexChanged attached twice or firing on a discarded list; Synchronized locks
        /// this form instance during the swap.
        /// </summary>
        internal virtual ListView ListView1
        {
            get
            {
                return _ListView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged -= ListView1_SelectedIndexChanged;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
                }
            }
        }

        private ListView _ListView1;
        internal virtual ColumnHeader ColumnHeader1
        {
            get
            {
                return _ColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        private ColumnHeader _ColumnHeader1;
        internal virtual ColumnHeader ColumnHeader2
        {
            get
            {
                return _ColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader2 = value;
            }
        }

        private ColumnHeader _ColumnHeader2;
        internal virtual ColumnHeader ColumnHeader3
        {
            get
            {
                return _ColumnHeader3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader3 = value;
            }
        }

        private ColumnHeader _ColumnHeader3;
        internal virtual ColumnHeader ColumnHeader4
        {
            get
            {
                return _ColumnHeader4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader4 = value;
            }
        }

        private ColumnHeader _ColumnHeader4;
        /// <summary>
        /// Timer1 stays off until Button4 is clicked. Its Interval starts at 1000 ms and is
        /// rewritten on every tick, so the first start waits one second and later starts wait
        /// whatever value the last tick chose.
        /// </summary>
        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        private Timer _Timer1;
        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_GroupBox1 != null)
                {
                    _GroupBox1.Enter -= GroupBox1_Enter;
                }

                _GroupBox1 = value;
                if (_GroupBox1 != null)
                {
                    _GroupBox1.Enter += GroupBox1_Enter;
                }
            }
        }

        private GroupBox _GroupBox1;
        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label3;
        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private Label _Label2;
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private Button _Button1;
        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button5 != null)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private Button _Button5;
        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button4 != null)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private Button _Button4;
        internal virtual NumericUpDown NumericUpDown2
        {
            get
            {
                return _NumericUpDown2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged -= NumericUpDown2_ValueChanged;
                }

                _NumericUpDown2 = value;
                if (_NumericUpDown2 != null)
                {
                    _NumericUpDown2.ValueChanged += NumericUpDown2_ValueChanged;
                }
            }
        }

        private NumericUpDown _NumericUpDown2;
        internal virtual NumericUpDown NumericUpDown1
        {
            get
            {
                return _NumericUpDown1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NumericUpDown1 = value;
            }
        }

        private NumericUpDown _NumericUpDown1;
        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label1;
        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Label _Label4;
        internal virtual ListView ListView2
        {
            get
            {
                return _ListView2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ListView2 != null)
                {
                    _ListView2.SelectedIndexChanged -= ListView2_SelectedIndexChanged;
                }

                _ListView2 = value;
                if (_ListView2 != null)
                {
                    _ListView2.SelectedIndexChanged += ListView2_SelectedIndexChanged;
                }
            }
        }

        private ListView _ListView2;
        internal virtual ColumnHeader ColumnHeader11
        {
            get
            {
                return _ColumnHeader11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader11 = value;
            }
        }

        private ColumnHeader _ColumnHeader11;
        internal virtual ColumnHeader ColumnHeader12
        {
            get
            {
                return _ColumnHeader12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader12 = value;
            }
        }

        private ColumnHeader _ColumnHeader12;
        internal virtual Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private Panel _Panel2;
        internal virtual LinkLabel LinkLabel2
        {
            get
            {
                return _LinkLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LinkLabel2 = value;
            }
        }

        private LinkLabel _LinkLabel2;
        internal virtual LinkLabel LinkLabel3
        {
            get
            {
                return _LinkLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LinkLabel3 = value;
            }
        }

        private LinkLabel _LinkLabel3;
        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private Label _Label6;
        /// <summary>
        /// Timer2 is enabled in InitializeComponent, so account polling runs for the whole life of
        /// the form, independent of the Start and Stop buttons.
        /// </summary>
        internal virtual Timer Timer2
        {
            get
            {
                return _Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= Timer2_Tick;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += Timer2_Tick;
                }
            }
        }

        private Timer _Timer2;
        /// <summary>
        /// Last account signature seen by Timer2_Tick. When there are no non-null accounts, the
        /// tick builds the same empty signature and ListView2 is left untouched.
        /// </summary>
        private string oldRef;
        public FrmDashboard()
        {
            // Load is hooked here, before InitializeComponent; the control property setters wire
            // the remaining handlers while InitializeComponent assigns each control.
            Load += FrmDashboard_Load;
            oldRef = "";
            InitializeComponent();
        }

        /// <summary>
        /// Stop disables Timer1 and swaps which of the two buttons can be clicked, so after either
        /// click exactly one of Start and Stop is enabled.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            Button4.Enabled = true;
            Button5.Enabled = false;
            Timer1.Enabled = false;
        }

        /// <summary>
        /// Enabling Timer1 does not send at once; the first EngagerModule.Send happens one full
        /// interval later.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            Button4.Enabled = false;
            Button5.Enabled = true;
            Timer1.Enabled = true;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Reseeds the random generator from the system timer on every tick before drawing.
            VBMath.Randomize();
            // Sets the new delay in milliseconds, a whole number of seconds between NumericUpDown1
            // and NumericUpDown2 inclusive. Rnd is in [0,1), so with bounds 5 and 10 the product
            // lies in [0,6). Int floors it to 0..5, and adding 5 gives 5..10 seconds, that is 5000
            // to 10000 ms. The value governs the wait before the next tick, not the current one.
            Timer1.Interval = Convert.ToInt32(Math.Round((Conversion.Int(VBMath.Rnd() * Convert.ToSingle(NumericUpDown2.Value - NumericUpDown1.Value + 1m)) + Convert.ToSingle(NumericUpDown1.Value)) * 1000f));
            // Called on the UI thread by the Windows Forms timer, after the next wait has already
            // been fixed above.
            EngagerModule.Send();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Only the log list is cleared; the account list and both timers are unaffected.
            ListView1.Items.Clear();
        }

        /// <summary>
        /// Empty handler that only gives the Load subscription a target.
        /// </summary>
        private void FrmDashboard_Load(object sender, EventArgs e)
        {
        }

        private void GroupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void NumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// async void because Tick expects a void handler. Awaits resume on the UI thread through
        /// the Windows Forms synchronization context, so the ListView2 updates below run on the
        /// thread that owns the control. The timer keeps firing while this method is awaiting.
        /// </summary>
        private async void Timer2_Tick(object sender, EventArgs e)
        {
            // Concatenates each account's Name, GetMe result and login flag in collection order,
            // so a change in any of them, or in the order, triggers a rebuild.
            string state = "";
            foreach (var account in WhatsAppAccounts.WhatsAppIntances)
            {
                // Null entries in the collection are skipped in both passes.
                if (account is object)
                {
                    string name = account.Name;
                    var me = await account.GetMe();
                    bool loggedIn = await account.IsLoggedIn();
                    state = state + name + me + Conversions.ToString(loggedIn);
                }
            }

            // Uses a binary, case-sensitive comparison. Rebuilding only on change matters because
            // Items.Clear drops the rows together with any boxes the user has ticked; a rebuild
            // every second would keep unchecking them.
            if (Operators.CompareString(oldRef, state, false) != 0)
            {
                oldRef = state;
                // Any checked state is lost here whenever the signature changes.
                ListView2.Items.Clear();
                foreach (var account in WhatsAppAccounts.WhatsAppIntances)
                {
                    // The second pass queries login state again and lists only accounts that
                    // report logged in, so logged-out accounts affect the signature but get no
                    // row.
                    if (account is object && await account.IsLoggedIn())
                    {
                        var item = new ListViewItem();
                        // The row keeps the account object itself in Tag. Text shows AccountName,
                        // while the signature above uses Name.
                        item.Tag = account;
                        item.Text = account.AccountName;
                        // GetMe returns JSON text that is parsed into Id; Json.NET returns null
                        // for a JSON null literal, which the branch below shows as N/A.
                        Id id = Newtonsoft.Json.JsonConvert.DeserializeObject<Id>(await account.GetMe());
                        if (id is object)
                        {
                            // The second column shows the user field of the parsed id.
                            item.SubItems.Add(id.user);
                        }
                        else
                        {
                            item.SubItems.Add("N/A");
                        }

                        // Skips a row whose AccountName equals one already added in this pass, so
                        // two accounts sharing an AccountName produce one row, and the first one
                        // wins.
                        if (!ItemExistsInListView(ListView2, item.Text))
                            ListView2.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Scans every row in order, comparing each row's Text to itemText with a binary
        /// comparison, so Conta1 and conta1 count as different. Returns false for an empty list.
        /// </summary>
        public bool ItemExistsInListView(ListView listView, string itemText)
        {
            // Search for the item whose text is the whole name, not a prefix or a subitem
            ListViewItem foundItem = listView.Items.Cast<ListViewItem>().FirstOrDefault(item => Operators.CompareString(item.Text, itemText, false) == 0);

            // Return true if the item is found, otherwise false
            return foundItem != null;
        }

        /// <summary>
        /// Empty handler kept only as the target the ListView2 setter attaches.
        /// </summary>
        private void ListView2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
