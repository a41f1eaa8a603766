using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SimpleSender
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmAddIntance : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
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
            Label1 = new Label();
            TxtAccountName = new TextBox();
            BtnAdd = new Button();
            BtnCancel = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 15);
            Label1.Name = "Label1";
            Label1.Size = new Size(88, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Nome da Conta :";
            // 
            // TxtAccountName
            // 
            TxtAccountName.Location = new Point(12, 34);
            TxtAccountName.Name = "TxtAccountName";
            TxtAccountName.Size = new Size(260, 20);
            TxtAccountName.TabIndex = 1;
            // 
            // BtnAdd
            // 
            BtnAdd.BackColor = Color.SeaGreen;
            BtnAdd.ForeColor = Color.White;
            BtnAdd.Location = new Point(116, 64);
            BtnAdd.Name = "BtnAdd";
            BtnAdd.Size = new Size(75, 26);
            BtnAdd.TabIndex = 2;
            BtnAdd.Text = "Adicionar";
            BtnAdd.UseVisualStyleBackColor = false;
            // 
            // BtnCancel
            // 
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(197, 64);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(75, 26);
            BtnCancel.TabIndex = 3;
            BtnCancel.Text = "Cancelar";
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmAddIntance
            // 
            AcceptButton = BtnAdd;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new Size(284, 100);
            Controls.Add(BtnCancel);
            Controls.Add(BtnAdd);
            Controls.Add(TxtAccountName);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddIntance";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Adicionar Conta";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label Label1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual TextBox TxtAccountName { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button BtnCancel { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        private Button _BtnAdd;

        internal virtual Button BtnAdd
        {
            get { return _BtnAdd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BtnAdd != null) _BtnAdd.Click -= BtnAdd_Click;
                _BtnAdd = value;
                if (_BtnAdd != null) _BtnAdd.Click += BtnAdd_Click;
            }
        }
    }
}
