/*
 * Edits the opt-in message and two option texts kept in ModuleConfig. Loading the form copies the
 * stored values into its controls, and the button writes them back and closes the form.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace SimpleSender
{
    public partial class ConfigOptin
    {
        public ConfigOptin()
        {
            Load += ConfigOptin_Load;
            InitializeComponent();
        }

        private void ConfigOptin_Load(object sender, EventArgs e)
        {
            RichTextBox1.Text = ModuleConfig.MessageOptin;
            TextBox1.Text = ModuleConfig.OptionOptin1;
            TextBox2.Text = ModuleConfig.OptionOptin2;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            ModuleConfig.MessageOptin = RichTextBox1.Text;
            ModuleConfig.OptionOptin1 = TextBox1.Text;
            ModuleConfig.OptionOptin2 = TextBox2.Text;
            // Closing the form any other way leaves ModuleConfig unchanged.
            Close();
        }
    }
}
