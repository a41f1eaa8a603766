using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SimpleSender
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmSetCaption : Form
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
            TxtCaption = new TextBox();
            BtnOK = new Button();
            BtnCancel = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 12);
            Label1.Name = "Label1";
            Label1.Size = new Size(49, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Legenda :";
            // 
            // TxtCaption
            // 
            TxtCaption.Location = new Point(12, 31);
            TxtCaption.Multiline = true;
            TxtCaption.Name = "TxtCaption";
            TxtCaption.Size = new Size(300, 60);
            TxtCaption.TabIndex = 1;
            // 
            // BtnOK
            // 
            BtnOK.DialogResult = DialogResult.OK;
            BtnOK.Location = new Point(156, 100);
            BtnOK.Name = "BtnOK";
            BtnOK.Size = new Size(75, 26);
            BtnOK.TabIndex = 2;
            BtnOK.Text = "OK";
            BtnOK.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(237, 100);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(75, 26);
            BtnCancel.TabIndex = 3;
            BtnCancel.Text = "Cancelar";
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSetCaption
            // 
            AcceptButton = BtnOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new Size(324, 136);
            Controls.Add(BtnCancel);
            Controls.Add(BtnOK);
            Controls.Add(TxtCaption);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetCaption";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Legenda";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label Label1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual TextBox TxtCaption { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button BtnOK { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button BtnCancel { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}
