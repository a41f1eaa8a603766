/*
 * Keeps a list of auto-reply rules in a ListView, each item's Tag holding its ClsRuleModel, and
 * stores the whole list as JSON in rules.json. When the form loads it fills the list from that
 * file and then applies the saved AutoReply/Start setting. That step slides the switch knob, sets
 * every rule's status to match and writes the list back. Clicking the switch flips the static
 * IsChatbotEnabled flag the same way, stores the new setting and, when turning off, also clears
 * the main form's received-message list. Adding, editing and deleting rules go through the shared
 * FrmRules dialog, and each confirmed change rewrites the file from the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace SimpleSender
{
    /// <summary>
    /// Every control sits in a backing field behind a property, and the handlers are attached
    /// inside that property's setter. So the assignments in InitializeComponent are what connect
    /// the control events. A control whose setter names no handler gets no events from this class.
    /// </summary>
    [DesignerGenerated()]
    public class FrmChatbot : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the three context menus, which are created with this container, so Dispose releases
        /// them along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Attaches the form's own Load and FormClosing handlers, then builds the controls. The
        /// control-level handlers are attached during that build, by the property setters.
        /// </summary>
        public FrmChatbot()
        {
            Load += new System.EventHandler(FrmChatbot_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmChatbot_FormClosing);
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not during finalization.
            // base.Dispose sits in finally so the form's own cleanup still runs if disposing the
            // container throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// ListView1 has three columns. Column 0 (the item text) shows the rule name, column 1
        /// shows the operand and keyword, and column 2 shows the status; SetRulesStatus and the
        /// edit handler write to SubItems[2] and SubItems[1] by those positions. ButtonSwitch is a
        /// 47-pixel track holding the 23-pixel Panel10, so docking Panel10 left or right moves it
        /// to one end as the on/off knob.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChatbot));
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.Panel12 = new System.Windows.Forms.Panel();
            this.ButtonSwitch = new System.Windows.Forms.Panel();
            this.Panel10 = new System.Windows.Forms.Button();
            this.Label9 = new System.Windows.Forms.Label();
            this.IconButton1 = new FontAwesome.Sharp.IconButton();
            this.Button1 = new System.Windows.Forms.Button();
            this.ButtonRules = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.RulesContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SetAutoReplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.AddAutoReplyRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetAutoReplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChatGPTCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportReceivedContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExportReceivedMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.ClearListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RulesActionsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ModifyRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel12.SuspendLayout();
            this.ButtonSwitch.SuspendLayout();
            this.RulesContextMenuStrip.SuspendLayout();
            this.ExportReceivedContextMenuStrip.SuspendLayout();
            this.RulesActionsContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView1
            // 
            this.ListView1.BackColor = System.Drawing.Color.White;
            this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader13,
            this.ColumnHeader18,
            this.ColumnHeader14});
            this.ListView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ListView1.FullRowSelect = true;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new System.Drawing.Point(0, 41);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(510, 346);
            this.ListView1.TabIndex = 25;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader13
            // 
            this.ColumnHeader13.Text = "Regra";
            this.ColumnHeader13.Width = 141;
            // 
            // ColumnHeader18
            // 
            this.ColumnHeader18.Text = "Palavra chave";
            this.ColumnHeader18.Width = 151;
            // 
            // ColumnHeader14
            // 
            this.ColumnHeader14.Text = "Status";
            this.ColumnHeader14.Width = 205;
            // 
            // Panel12
            // 
            this.Panel12.BackColor = System.Drawing.Color.DarkSlateGray;
            this.Panel12.Controls.Add(this.ButtonSwitch);
            this.Panel12.Controls.Add(this.Label9);
            this.Panel12.Controls.Add(this.IconButton1);
            this.Panel12.Controls.Add(this.Button1);
            this.Panel12.Controls.Add(this.ButtonRules);
            this.Panel12.Controls.Add(this.Label1);
            this.Panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel12.ForeColor = System.Drawing.Color.Black;
            this.Panel12.Location = new System.Drawing.Point(0, 0);
            this.Panel12.Name = "Panel12";
            this.Panel12.Size = new System.Drawing.Size(511, 41);
            this.Panel12.TabIndex = 26;
            // 
            // ButtonSwitch
            // 
            this.ButtonSwitch.BackColor = System.Drawing.Color.Black;
            this.ButtonSwitch.Controls.Add(this.Panel10);
            this.ButtonSwitch.Location = new System.Drawing.Point(3, 11);
            this.ButtonSwitch.Name = "ButtonSwitch";
            this.ButtonSwitch.Size = new System.Drawing.Size(47, 20);
            this.ButtonSwitch.TabIndex = 187;
            // 
            // Panel10
            // 
            this.Panel10.BackColor = System.Drawing.Color.White;
            this.Panel10.FlatAppearance.BorderSize = 0;
            this.Panel10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Panel10.Location = new System.Drawing.Point(0, 0);
            this.Panel10.Name = "Panel10";
            this.Panel10.Size = new System.Drawing.Size(23, 20);
            this.Panel10.TabIndex = 0;
            this.Panel10.UseVisualStyleBackColor = false;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Red;
            this.Label9.Location = new System.Drawing.Point(200, 14);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(138, 16);
            this.Label9.TabIndex = 186;
            this.Label9.Text = "ATIVAR CHATBOT";
            // 
            // IconButton1
            // 
            this.IconButton1.BackColor = System.Drawing.Color.Transparent;
            this.IconButton1.FlatAppearance.BorderSize = 0;
            this.IconButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IconButton1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.IconButton1.IconChar = FontAwesome.Sharp.IconChar.Robot;
            this.IconButton1.IconColor = System.Drawing.Color.White;
            this.IconButton1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.IconButton1.IconSize = 29;
            this.IconButton1.Location = new System.Drawing.Point(156, 6);
            this.IconButton1.Name = "IconButton1";
            this.IconButton1.Size = new System.Drawing.Size(28, 28);
            this.IconButton1.TabIndex = 4;
            this.IconButton1.UseVisualStyleBackColor = false;
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.Transparent;
            this.Button1.FlatAppearance.BorderSize = 0;
            this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button1.ForeColor = System.Drawing.Color.Black;
            this.Button1.Image = ((System.Drawing.Image)(resources.GetObject("Button1.Image")));
            this.Button1.Location = new System.Drawing.Point(466, 6);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(33, 30);
            this.Button1.TabIndex = 3;
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // ButtonRules
            // 
            this.ButtonRules.BackColor = System.Drawing.Color.Transparent;
            this.ButtonRules.FlatAppearance.BorderSize = 0;
            this.ButtonRules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRules.ForeColor = System.Drawing.Color.White;
            this.ButtonRules.Location = new System.Drawing.Point(397, 7);
            this.ButtonRules.Name = "ButtonRules";
            this.ButtonRules.Size = new System.Drawing.Size(23, 23);
            this.ButtonRules.TabIndex = 2;
            this.ButtonRules.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(394, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(61, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "ChatBot";
            this.Label1.Visible = false;
            // 
            // RulesContextMenuStrip
            // 
            this.RulesContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RulesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SetAutoReplyToolStripMenuItem,
            this.ToolStripMenuItem19,
            this.AddAutoReplyRuleToolStripMenuItem,
            this.ToolStripMenuItem22,
            this.ResetAutoReplyToolStripMenuItem,
            this.ChatGPTCheck});
            this.RulesContextMenuStrip.Name = "RulesContextMenuStrip";
            this.RulesContextMenuStrip.Size = new System.Drawing.Size(198, 104);
            // 
            // SetAutoReplyToolStripMenuItem
            // 
            this.SetAutoReplyToolStripMenuItem.Name = "SetAutoReplyToolStripMenuItem";
            this.SetAutoReplyToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.SetAutoReplyToolStripMenuItem.Text = "Resposta Automática";
            // 
            // ToolStripMenuItem19
            // 
            this.ToolStripMenuItem19.Name = "ToolStripMenuItem19";
            this.ToolStripMenuItem19.Size = new System.Drawing.Size(194, 6);
            // 
            // AddAutoReplyRuleToolStripMenuItem
            // 
            this.AddAutoReplyRuleToolStripMenuItem.Name = "AddAutoReplyRuleToolStripMenuItem";
            this.AddAutoReplyRuleToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.AddAutoReplyRuleToolStripMenuItem.Text = "Add Regra";
            // 
            // ToolStripMenuItem22
            // 
            this.ToolStripMenuItem22.Name = "ToolStripMenuItem22";
            this.ToolStripMenuItem22.Size = new System.Drawing.Size(194, 6);
            // 
            // ResetAutoReplyToolStripMenuItem
            // 
            this.ResetAutoReplyToolStripMenuItem.Name = "ResetAutoReplyToolStripMenuItem";
            this.ResetAutoReplyToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.ResetAutoReplyToolStripMenuItem.Text = "Resetar a Regra";
            // 
            // ChatGPTCheck
            // 
            this.ChatGPTCheck.Name = "ChatGPTCheck";
            this.ChatGPTCheck.Size = new System.Drawing.Size(197, 22);
            this.ChatGPTCheck.Text = "Enabled ChatGPT Reply";
            this.ChatGPTCheck.Visible = false;
            // 
            // ExportReceivedContextMenuStrip
            // 
            this.ExportReceivedContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ExportReceivedContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportReceivedMessageToolStripMenuItem,
            this.ToolStripMenuItem21,
            this.ClearListToolStripMenuItem1});
            this.ExportReceivedContextMenuStrip.Name = "ExportReceivedContextMenuStrip";
            this.ExportReceivedContextMenuStrip.Size = new System.Drawing.Size(208, 54);
            // 
            // ExportReceivedMessageToolStripMenuItem
            // 
            this.ExportReceivedMessageToolStripMenuItem.Name = "ExportReceivedMessageToolStripMenuItem";
            this.ExportReceivedMessageToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.ExportReceivedMessageToolStripMenuItem.Text = "Export Received Message";
            // 
            // ToolStripMenuItem21
            // 
            this.ToolStripMenuItem21.Name = "ToolStripMenuItem21";
            this.ToolStripMenuItem21.Size = new System.Drawing.Size(204, 6);
            // 
            // ClearListToolStripMenuItem1
            // 
            this.ClearListToolStripMenuItem1.Name = "ClearListToolStripMenuItem1";
            this.ClearListToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.ClearListToolStripMenuItem1.Text = "Clear List";
            // 
            // RulesActionsContextMenu
            // 
            this.RulesActionsContextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.RulesActionsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModifyRuleToolStripMenuItem,
            this.DeleteRuleToolStripMenuItem});
            this.RulesActionsContextMenu.Name = "RulesActionsContextMenu";
            this.RulesActionsContextMenu.Size = new System.Drawing.Size(139, 48);
            // 
            // ModifyRuleToolStripMenuItem
            // 
            this.ModifyRuleToolStripMenuItem.Name = "ModifyRuleToolStripMenuItem";
            this.ModifyRuleToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.ModifyRuleToolStripMenuItem.Text = "Modify Rule";
            // 
            // DeleteRuleToolStripMenuItem
            // 
            this.DeleteRuleToolStripMenuItem.Name = "DeleteRuleToolStripMenuItem";
            this.DeleteRuleToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.DeleteRuleToolStripMenuItem.Text = "Delete Rule";
            // 
            // FrmChatbot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 399);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.Panel12);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChatbot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmChatbot";
            this.TopMost = true;
            this.Panel12.ResumeLayout(false);
            this.Panel12.PerformLayout();
            this.ButtonSwitch.ResumeLayout(false);
            this.RulesContextMenuStrip.ResumeLayout(false);
            this.ExportReceivedContextMenuStrip.ResumeLayout(false);
            this.RulesActionsContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.ListView ListView1
        {
            get
            {
                return _ListView1;
            }

            // Synchronized on an instance accessor locks the form instance while the control is
            // swapped.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The two delegates are built once so the same handlers are removed from the old
                // list and added to the new one. Reassigning the property therefore never leaves
                // two lists calling them.
                EventHandler eventHandler = ListView1_DoubleClick;
                MouseEventHandler mouseEventHandler = ListView1_MouseDown;
                // On the first assignment from InitializeComponent the field is still null, so
                // only the attach step runs.
                if (_ListView1 != null)
                {
                    _ListView1.DoubleClick -= eventHandler;
                    _ListView1.MouseDown -= mouseEventHandler;
                }

                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.DoubleClick += eventHandler;
                    _ListView1.MouseDown += mouseEventHandler;
                }
            }
        }

        private System.Windows.Forms.ListView _ListView1;

        /// <summary>
        /// The column headers, panel and labels carry no events, so their setters only store the
        /// value.
        /// </summary>
        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader13
        {
            get
            {
                return _ColumnHeader13;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader13 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader13;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader18
        {
            get
            {
                return _ColumnHeader18;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader18 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader18;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader14
        {
            get
            {
                return _ColumnHeader14;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader14 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader14;

        internal virtual System.Windows.Forms.Panel Panel12
        {
            get
            {
                return _Panel12;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel12 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel12;

        internal virtual System.Windows.Forms.Button ButtonRules
        {
            get
            {
                return _ButtonRules;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ButtonRules = value;
            }
        }

        private System.Windows.Forms.Button _ButtonRules;

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The menu opens on a mouse-down with any button, unlike the rule list, which
                // reacts only to the right button.
                MouseEventHandler mouseEventHandler = Button1_MouseDown;
                if (_Button1 != null)
                    _Button1.MouseDown -= mouseEventHandler;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.MouseDown += mouseEventHandler;
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.ContextMenuStrip RulesContextMenuStrip
        {
            get
            {
                return _RulesContextMenuStrip;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RulesContextMenuStrip = value;
            }
        }

        private System.Windows.Forms.ContextMenuStrip _RulesContextMenuStrip;

        internal virtual System.Windows.Forms.ToolStripMenuItem SetAutoReplyToolStripMenuItem
        {
            get
            {
                return _SetAutoReplyToolStripMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Clicking "Resposta Automática" opens the rule dialog as it is, without resetting
                // it.
                EventHandler eventHandler = SetAutoReplyToolStripMenuItem_Click;
                if (_SetAutoReplyToolStripMenuItem != null)
                    _SetAutoReplyToolStripMenuItem.Click -= eventHandler;
                _SetAutoReplyToolStripMenuItem = value;
                if (_SetAutoReplyToolStripMenuItem != null)
                    _SetAutoReplyToolStripMenuItem.Click += eventHandler;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _SetAutoReplyToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem19
        {
            get
            {
                return _ToolStripMenuItem19;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem19 = value;
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem19;

        internal virtual System.Windows.Forms.ToolStripMenuItem AddAutoReplyRuleToolStripMenuItem
        {
            get
            {
                return _AddAutoReplyRuleToolStripMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Clicking "Add Regra" runs the flow that creates a new rule.
                EventHandler eventHandler = AddAutoReplyRuleToolStripMenuItem_Click;
                if (_AddAutoReplyRuleToolStripMenuItem != null)
                    _AddAutoReplyRuleToolStripMenuItem.Click -= eventHandler;
                _AddAutoReplyRuleToolStripMenuItem = value;
                if (_AddAutoReplyRuleToolStripMenuItem != null)
                    _AddAutoReplyRuleToolStripMenuItem.Click += eventHandler;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _AddAutoReplyRuleToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem22
        {
            get
            {
                return _ToolStripMenuItem22;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem22 = value;
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem22;

        internal virtual System.Windows.Forms.ToolStripMenuItem ResetAutoReplyToolStripMenuItem
        {
            get
            {
                return _ResetAutoReplyToolStripMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Clicking "Resetar a Regra" deletes the autoreplyusers.key file.
                EventHandler eventHandler = ResetAutoReplyToolStripMenuItem_Click;
                if (_ResetAutoReplyToolStripMenuItem != null)
                    _ResetAutoReplyToolStripMenuItem.Click -= eventHandler;
                _ResetAutoReplyToolStripMenuItem = value;
                if (_ResetAutoReplyToolStripMenuItem != null)
                    _ResetAutoReplyToolStripMenuItem.Click += eventHandler;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ResetAutoReplyToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem ChatGPTCheck
        {
            get
            {
                return _ChatGPTCheck;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ChatGPTCheck = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ChatGPTCheck;

        internal virtual System.Windows.Forms.ContextMenuStrip ExportReceivedContextMenuStrip
        {
            get
            {
                return _ExportReceivedContextMenuStrip;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ExportReceivedContextMenuStrip = value;
            }
        }

        private System.Windows.Forms.ContextMenuStrip _ExportReceivedContextMenuStrip;

        internal virtual System.Windows.Forms.ToolStripMenuItem ExportReceivedMessageToolStripMenuItem
        {
            get
            {
                return _ExportReceivedMessageToolStripMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ExportReceivedMessageToolStripMenuItem = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ExportReceivedMessageToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem21
        {
            get
            {
                return _ToolStripMenuItem21;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripMenuItem21 = value;
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripMenuItem21;

        internal virtual System.Windows.Forms.ToolStripMenuItem ClearListToolStripMenuItem1
        {
            get
            {
                return _ClearListToolStripMenuItem1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ClearListToolStripMenuItem1 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ClearListToolStripMenuItem1;

        internal virtual System.Windows.Forms.ContextMenuStrip RulesActionsContextMenu
        {
            get
            {
                return _RulesActionsContextMenu;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _RulesActionsContextMenu = value;
            }
        }

        private System.Windows.Forms.ContextMenuStrip _RulesActionsContextMenu;

        internal virtual System.Windows.Forms.ToolStripMenuItem ModifyRuleToolStripMenuItem
        {
            get
            {
                return _ModifyRuleToolStripMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Modify Rule shares the double-click handler, so editing from the menu and
                // double-clicking a row take exactly the same path.
                EventHandler eventHandler = ListView1_DoubleClick;
                if (_ModifyRuleToolStripMenuItem != null)
                    _ModifyRuleToolStripMenuItem.Click -= eventHandler;
                _ModifyRuleToolStripMenuItem = value;
                if (_ModifyRuleToolStripMenuItem != null)
                    _ModifyRuleToolStripMenuItem.Click += eventHandler;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ModifyRuleToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem DeleteRuleToolStripMenuItem
        {
            get
            {
                return _DeleteRuleToolStripMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Delete Rule asks for confirmation before removing the selected row.
                EventHandler eventHandler = DeleteRuleToolStripMenuItem_Click;
                if (_DeleteRuleToolStripMenuItem != null)
                    _DeleteRuleToolStripMenuItem.Click -= eventHandler;
                _DeleteRuleToolStripMenuItem = value;
                if (_DeleteRuleToolStripMenuItem != null)
                    _DeleteRuleToolStripMenuItem.Click += eventHandler;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _DeleteRuleToolStripMenuItem;

        internal virtual FontAwesome.Sharp.IconButton IconButton1
        {
            get
            {
                return _IconButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IconButton1 = value;
            }
        }

        private FontAwesome.Sharp.IconButton _IconButton1;

        internal virtual System.Windows.Forms.Label Label9
        {
            get
            {
                return _Label9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        private System.Windows.Forms.Label _Label9;

        internal virtual System.Windows.Forms.Panel ButtonSwitch
        {
            get
            {
                return _ButtonSwitch;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The track and the knob both toggle the chatbot. The knob covers about half the
                // track, so a click anywhere on the switch lands on one of them.
                EventHandler eventHandler = ButtonSwitch_Click;
                if (_ButtonSwitch != null)
                    _ButtonSwitch.Click -= eventHandler;
                _ButtonSwitch = value;
                if (_ButtonSwitch != null)
                    _ButtonSwitch.Click += eventHandler;
            }
        }

        private System.Windows.Forms.Panel _ButtonSwitch;

        internal virtual System.Windows.Forms.Button Panel10
        {
            get
            {
                return _Panel10;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Panel10_Click;
                if (_Panel10 != null)
                    _Panel10.Click -= eventHandler;
                _Panel10 = value;
                if (_Panel10 != null)
                    _Panel10.Click += eventHandler;
            }
        }

        private System.Windows.Forms.Button _Panel10;

        /// <summary>
        /// Being static, the flag is shared by every instance of this form and can be read without
        /// one. It starts false and becomes meaningful only after Load or a toggle sets it.
        /// </summary>
        public static bool IsChatbotEnabled
        {
            get
            {
                return _IsChatbotEnabled;
            }

            set
            {
                _IsChatbotEnabled = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool _IsChatbotEnabled;

        private void ButtonSwitch_Click(object sender, EventArgs e)
        {
            ToggleChatbot();
        }

        private void Panel10_Click(object sender, EventArgs e)
        {
            ToggleChatbot();
        }

        /// <summary>
        /// Reads the current flag and applies the opposite state. It stores "0" or "1" in the
        /// per-user VB settings store immediately rather than waiting for the form to close.
        /// </summary>
        private void ToggleChatbot()
        {
            if (IsChatbotEnabled)
            {
                Panel10.Dock = System.Windows.Forms.DockStyle.Left;
                Panel10.BackColor = Color.FromArgb(237, 237, 237);
                Interaction.SaveSetting(Application.ProductName, "AutoReply", "Start", "0");
                SetRulesStatus(false);
                IsChatbotEnabled = false;
                // Only turning the chatbot off clears the main form's received-message list;
                // turning it on leaves that list alone.
                My.MyProject.Forms.FrmMain.ListReceivedMessages.Items.Clear();
                Label9.Text = "Chatbot Desativado";
                Label9.ForeColor = Color.DarkRed;
            }
            else
            {
                Panel10.Dock = System.Windows.Forms.DockStyle.Right;
                Panel10.BackColor = Color.FromArgb(0, 128, 128);
                Interaction.SaveSetting(Application.ProductName, "AutoReply", "Start", "1");
                SetRulesStatus(true);
                IsChatbotEnabled = true;
                Label9.Text = "Chatbot Ativado";
                Label9.ForeColor = Color.Teal;
            }
        }

        /// <summary>
        /// Overwrites RuleStatus on every rule, so any per-rule enable chosen in the dialog is
        /// replaced by the global switch state. For example, a rule saved as False becomes True and
        /// is rewritten to disk when the form loads with the switch on.
        /// </summary>
        private void SetRulesStatus(bool enable)
        {
            foreach (ListViewItem item in ListView1.Items)
            {
                // Each item this form adds has a ClsRuleModel in its Tag. An item without one
                // would throw here before anything is saved.
                ClsRuleModel rule = (ClsRuleModel)item.Tag;
                rule.RuleStatus = enable;
                // Writes the same "True"/"False" text that bool.ToString gives at load, so the
                // column looks the same whichever path filled it.
                item.SubItems[2].Text = enable ? "True" : "False";
            }
            // The file is saved on every status change, including the one made while the form
            // loads, unless rules.json failed to load: the list then holds none or only part of
            // its rules, and saving it would erase the others.
            if (!RulesLoadFailed)
                SaveAutoReplyRules();
        }

        /// <summary>
        /// Rebuilds the list of rule objects in display order and replaces the file contents
        /// entirely. Rows removed from the list therefore disappear from the file on the next save.
        /// </summary>
        private void SaveAutoReplyRules()
        {
            try
            {
                List<ClsRuleModel> rulesList = new List<ClsRuleModel>();
                foreach (ListViewItem item in ListView1.Items)
                {
                    // The Tags are the very objects that the status and edit paths change, so the
                    // serialized rules carry those changes without copying anything back.
                    rulesList.Add((ClsRuleModel)item.Tag);
                }
                string jsonString = JsonConvert.SerializeObject(rulesList);
                // No separator is added, so the path is whatever Getdata returns followed directly
                // by "rules.json".
                File.WriteAllText(ClsSpecialDirectories.Getdata() + "rules.json", jsonString);
            }
            catch (Exception ex)
            {
                // A write failure is shown and swallowed. The list keeps the changes while the
                // file keeps its old contents until a later save succeeds.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, Application.ProductName);
            }
        }

        /// <summary>
        /// Set only in the load catch and never cleared in this form, so one failed load stops
        /// SetRulesStatus from saving for the rest of this instance's life. Add, edit and delete
        /// call SaveAutoReplyRules directly and do not check it.
        /// </summary>
        private bool RulesLoadFailed;

        /// <summary>
        /// If rules.json does not exist, nothing happens. The list stays as it is and
        /// RulesLoadFailed stays false, so the first status change creates the file.
        /// </summary>
        private void LoadAutoReplyRules()
        {
            try
            {
                if (File.Exists(ClsSpecialDirectories.Getdata() + "rules.json"))
                {
                    // An empty file, or one holding only null, deserializes to null. The loop
                    // below then throws, and the catch reports it and keeps the file.
                    List<ClsRuleModel> rulesList = JsonConvert.DeserializeObject<List<ClsRuleModel>>(File.ReadAllText(ClsSpecialDirectories.Getdata() + "rules.json"));
                    // The list is cleared only after the JSON has parsed. A parse error therefore
                    // leaves the current rows in place.
                    ListView1.Items.Clear();
                    foreach (ClsRuleModel rule in rulesList)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Tag = rule;
                        item.Text = rule.RuleName;

                        // A missing operand is written back into the rule object as "=". The next
                        // save then stores "=" in the file, not just in the display.
                        if (string.IsNullOrEmpty(rule.Operand))
                            rule.Operand = "=";

                        // Column 1 combines operand and keyword. For example, operand "=" with
                        // keyword "oi" shows as "= [oi]".
                        item.SubItems.Add($"{rule.Operand} [{rule.RuleKeyword}]");
                        item.SubItems.Add(rule.RuleStatus.ToString());
                        ListView1.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Setting this before the message box guarantees the flag is in place even if
                // showing the message fails.
                RulesLoadFailed = true;
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, Application.ProductName);
            }
        }

        private void FrmChatbot_Load(object sender, EventArgs e)
        {
            // The fixed border is applied at load, on top of the designer settings, so the window
            // cannot be resized.
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // Rules must be loaded before the status is applied below. SetRulesStatus saves
            // whatever the list holds once they loaded, so running it on an empty list would
            // overwrite rules.json with an empty array.
            LoadAutoReplyRules();
            // With no stored value the default "1" applies, so a fresh install starts enabled. Any
            // stored text other than exactly "1" (a binary compare) means disabled.
            if (Operators.CompareString(Interaction.GetSetting(Application.ProductName, "AutoReply", "Start", "1"), "1", false) == 0)
            {
                // This sets up the same view as ToggleChatbot but does not write the setting or
                // clear the main form's list. The setting is written when the form closes.
                Panel10.Dock = System.Windows.Forms.DockStyle.Right;
                Panel10.BackColor = Color.FromArgb(0, 128, 128);
                SetRulesStatus(true);
                IsChatbotEnabled = true;
                Label9.Text = "Chatbot Ativado";
                Label9.ForeColor = Color.Teal;
            }
            else
            {
                Panel10.Dock = System.Windows.Forms.DockStyle.Left;
                Panel10.BackColor = Color.FromArgb(237, 237, 237);
                SetRulesStatus(false);
                IsChatbotEnabled = false;
                Label9.Text = "Chatbot Desativado";
                Label9.ForeColor = Color.DarkRed;
            }
        }

        private void Button1_MouseDown(object sender, MouseEventArgs e)
        {
            // e.Location is relative to Button1, so the menu appears at the click point on the
            // button.
            RulesContextMenuStrip.Show(Button1, e.Location);
        }

        private void AddAutoReplyRuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FrmRules is one shared instance, so its fields are reset first. Otherwise a new rule
            // would start with the text of whichever rule was last opened. A null Rule is what
            // this form passes to mean "new rule".
            My.MyProject.Forms.FrmRules.Rule = null;
            My.MyProject.Forms.FrmRules.TextBoxKeyword.Text = "";
            My.MyProject.Forms.FrmRules.TextBoxMessage.Text = "";
            My.MyProject.Forms.FrmRules.TextBoxRuleName.Text = "";
            My.MyProject.Forms.FrmRules.ListViewAttachment.Items.Clear();
            My.MyProject.Forms.FrmRules.CheckBoxEnable.Checked = false;

            if (My.MyProject.Forms.FrmRules.ShowDialog() == DialogResult.OK)
            {
                // The new rule is appended as the last row, and its display text is built the same
                // way as at load.
                ListViewItem item = new ListViewItem();
                item.Text = My.MyProject.Forms.FrmRules.Rule.RuleName;
                item.Tag = My.MyProject.Forms.FrmRules.Rule;
                item.SubItems.Add($"{My.MyProject.Forms.FrmRules.Rule.Operand} [{My.MyProject.Forms.FrmRules.Rule.RuleKeyword}]");
                item.SubItems.Add(My.MyProject.Forms.FrmRules.Rule.RuleStatus.ToString());
                ListView1.Items.Add(item);
                // Saving here does not check RulesLoadFailed, so after a failed load the file is
                // rewritten with whatever the list holds at that point.
                SaveAutoReplyRules();
            }
        }

        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on the first selected row, and does nothing if the double-click landed
            // where no row is selected.
            if (ListView1.SelectedItems.Count > 0)
            {
                My.MyProject.Forms.FrmRules.TextBoxKeyword.Text = "";
                My.MyProject.Forms.FrmRules.TextBoxMessage.Text = "";
                My.MyProject.Forms.FrmRules.TextBoxRuleName.Text = "";
                My.MyProject.Forms.FrmRules.ListViewAttachment.Items.Clear();
                My.MyProject.Forms.FrmRules.CheckBoxEnable.Checked = false;
                // The dialog receives the Tag object itself, not a copy. It is set after the
                // fields are cleared, so the dialog can fill them from it.
                My.MyProject.Forms.FrmRules.Rule = (ClsRuleModel)ListView1.SelectedItems[0].Tag;

                if (My.MyProject.Forms.FrmRules.ShowDialog() == DialogResult.OK)
                {
                    ListView1.SelectedItems[0].Text = My.MyProject.Forms.FrmRules.Rule.RuleName;
                    // The Tag is reassigned from the dialog, which covers the dialog handing back
                    // a different object from the one it was given.
                    ListView1.SelectedItems[0].Tag = My.MyProject.Forms.FrmRules.Rule;
                    ListView1.SelectedItems[0].SubItems[1].Text = $"{My.MyProject.Forms.FrmRules.Rule.Operand} [{My.MyProject.Forms.FrmRules.Rule.RuleKeyword}]";
                    ListView1.SelectedItems[0].SubItems[2].Text = My.MyProject.Forms.FrmRules.Rule.RuleStatus.ToString();
                    SaveAutoReplyRules();
                }
            }
        }

        private void DeleteRuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The rule name must be non-empty, so a row without text cannot be deleted from here.
            if (ListView1.SelectedItems.Count > 0 && !string.IsNullOrEmpty(ListView1.SelectedItems[0].Text))
            {
                if (Interaction.MsgBox("Deseja apagar essa regra?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, Application.ProductName) == MsgBoxResult.Yes)
                {
                    // Removing the row also drops its rule from the next save, which happens
                    // straight away.
                    ListView1.SelectedItems[0].Remove();
                    SaveAutoReplyRules();
                }
            }
        }

        private void ResetAutoReplyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // File.Delete does not throw when the file is absent, so the confirmation appears
            // whether or not there was anything to reset. The rules and rules.json are not
            // touched.
            File.Delete(ClsSpecialDirectories.Getdata() + "autoreplyusers.key");
            Interaction.MsgBox("Regras Resetadas", MsgBoxStyle.Information, Application.ProductName);
        }

        private void ListView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click opens the Modify/Delete menu. A left mouse-down keeps its normal
            // selection behaviour.
            if (e.Button == MouseButtons.Right)
            {
                RulesActionsContextMenu.Show(ListView1, e.Location);
            }
        }

        private void SetAutoReplyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with whatever fields and Rule it last held, and its result is
            // ignored, so nothing in the list or in rules.json changes here.
            My.MyProject.Forms.FrmRules.ShowDialog();
        }

        private void FrmChatbot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This close-time write is what records the state applied during Load, which itself
            // stores nothing. It runs on every closing attempt.
            Interaction.SaveSetting(Application.ProductName, "AutoReply", "Start", IsChatbotEnabled ? "1" : "0");
        }
    }
}
