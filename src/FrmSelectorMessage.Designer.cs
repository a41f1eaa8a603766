using SimpleSender.My;

namespace SimpleSender
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmSelectorMessage : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ListBox1")]
        private global::System.Windows.Forms.ListBox _ListBox1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
        private global::System.Windows.Forms.Button _Button1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("IconButton1")]
        private global::FontAwesome.Sharp.IconButton _IconButton1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("IconButton2")]
        private global::FontAwesome.Sharp.IconButton _IconButton2;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ListBox1 = new global::System.Windows.Forms.ListBox();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.IconButton1 = new global::FontAwesome.Sharp.IconButton();
            this.IconButton2 = new global::FontAwesome.Sharp.IconButton();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ListBox1
            // 
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.Items.AddRange(new object[] { "Ligação fake", "Mensagem", "Enquete", "Vcard", "" });
            this.ListBox1.Location = new global::System.Drawing.Point(12, 42);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new global::System.Drawing.Size(143, 121);
            this.ListBox1.TabIndex = 0;
            // 
            // Button1
            // 
            this.Button1.BackColor = global::System.Drawing.Color.SeaGreen;
            this.Button1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.Button1.ForeColor = global::System.Drawing.SystemColors.Control;
            this.Button1.Location = new global::System.Drawing.Point(12, 169);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(142, 26);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Salvar Ordem";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // IconButton1
            // 
            this.IconButton1.IconChar = FontAwesome.Sharp.IconChar.AngleDown;
            this.IconButton1.IconColor = global::System.Drawing.Color.Red;
            this.IconButton1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.IconButton1.IconSize = 25;
            this.IconButton1.Location = new global::System.Drawing.Point(133, 13);
            this.IconButton1.Name = "IconButton1";
            this.IconButton1.Size = new global::System.Drawing.Size(24, 24);
            this.IconButton1.TabIndex = 2;
            this.IconButton1.UseVisualStyleBackColor = true;
            // 
            // IconButton2
            // 
            this.IconButton2.IconChar = FontAwesome.Sharp.IconChar.AngleUp;
            this.IconButton2.IconColor = global::System.Drawing.Color.DarkGreen;
            this.IconButton2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.IconButton2.IconSize = 25;
            this.IconButton2.Location = new global::System.Drawing.Point(104, 13);
            this.IconButton2.Name = "IconButton2";
            this.IconButton2.Size = new global::System.Drawing.Size(25, 24);
            this.IconButton2.TabIndex = 3;
            this.IconButton2.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(7, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(94, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Escolha as ordem:";
            // 
            // FrmSelectorMessage
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(165, 199);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.IconButton2);
            this.Controls.Add(this.IconButton1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ListBox1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectorMessage";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecione  orden";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.ListBox ListBox1
        {
            get
            {
                return this._ListBox1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_default = this.ListBox1_SelectedIndexChanged;
                if (this._ListBox1 != null)
                {
                    this._ListBox1.SelectedIndexChanged -= value_default;
                }

                this._ListBox1 = value;
                if (this._ListBox1 != null)
                {
                    this._ListBox1.SelectedIndexChanged += value_default;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button Button1
        {
            get
            {
                return this._Button1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_default = this.Button1_Click;
                if (this._Button1 != null)
                {
                    this._Button1.Click -= value_default;
                }

                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += value_default;
                }
            }
        }

        internal virtual global::FontAwesome.Sharp.IconButton IconButton1
        {
            get
            {
                return this._IconButton1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_default = this.IconButton1_Click;
                if (this._IconButton1 != null)
                {
                    this._IconButton1.Click -= value_default;
                }

                this._IconButton1 = value;
                if (this._IconButton1 != null)
                {
                    this._IconButton1.Click += value_default;
                }
            }
        }

        internal virtual global::FontAwesome.Sharp.IconButton IconButton2
        {
            get
            {
                return this._IconButton2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_default = this.IconButton2_Click;
                if (this._IconButton2 != null)
                {
                    this._IconButton2.Click -= value_default;
                }

                this._IconButton2 = value;
                if (this._IconButton2 != null)
                {
                    this._IconButton2.Click += value_default;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get
            {
                return this._Label1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_default = this.Label1_Click;
                if (this._Label1 != null)
                {
                    this._Label1.Click -= value_default;
                }

                this._Label1 = value;
                if (this._Label1 != null)
                {
                    this._Label1.Click += value_default;
                }
            }
        }
    }
}
