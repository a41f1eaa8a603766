/*
 * Lets the user reorder the list stored in the ordermessages setting. On load the list box is
 * refilled from that setting, the two arrow buttons move the selected row one step through
 * MoveItem, and the save button writes the list back in display order, saves, reloads and closes
 * the form. The designer properties attach every handler when InitializeComponent assigns the
 * controls.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using FontAwesome.Sharp;
using SimpleSender.My;


namespace SimpleSender
{
    public partial class FrmSelectorMessage : global::System.Windows.Forms.Form
    {
        public FrmSelectorMessage()
        {
            // Load fires only when the form is shown, which is after InitializeComponent has
            // created ListBox1, so subscribing first is harmless.
            this.Load += FrmSelectorMessage_Load;
            this.InitializeComponent();
        }

        private void Label1_Click(object sender, global::System.EventArgs e)
        {
        }

        private void FrmSelectorMessage_Load(object sender, global::System.EventArgs e)
        {
            // Clearing drops the five designer entries, the blank one included, so only the saved
            // order is shown.
            ListBox1.Items.Clear();
            foreach (string item in global::SimpleSender.My.MySettingsProperty.Settings.ordermessages)
                ListBox1.Items.Add(item);
        }

        private void MoveItem(int direction)
        {
            if (ListBox1.SelectedItem == null || ListBox1.SelectedIndex < 0)
                return;
            // direction is -1 for up and +1 for down; for example index 0 with -1 gives -1 and is
            // rejected below.
            int newIndex = ListBox1.SelectedIndex + direction;
            if (newIndex < 0 || newIndex >= ListBox1.Items.Count)
                return;
            object selected = RuntimeHelpers.GetObjectValue(ListBox1.SelectedItem);
            // Removing first is fine because newIndex was checked against the full count: moving
            // the second-last item down gives Count - 1, an append. The selected row itself is
            // removed, so with duplicate texts that copy moves.
            ListBox1.Items.RemoveAt(ListBox1.SelectedIndex);
            ListBox1.Items.Insert(newIndex, RuntimeHelpers.GetObjectValue(selected));
            ListBox1.SetSelected(newIndex, true);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Clearing first makes the setting an exact copy of the list order; an empty list
            // leaves it empty.
            MySettingsProperty.Settings.ordermessages.Clear();
            var enumerator = ListBox1.Items.GetEnumerator();

           try
           {
               while (enumerator.MoveNext())
               {
                    object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
                    MySettingsProperty.Settings.ordermessages.Add(Conversions.ToString(item));
               }
           }
           finally
           {
               if (enumerator is IDisposable)
               {
                    (enumerator as IDisposable).Dispose();
               }
            }

            MySettingsProperty.Settings.Save();
            MySettingsProperty.Settings.Reload();
            Interaction.MsgBox("Ordens Salvas", MsgBoxStyle.Information);
            this.Close();
        }

        /// <summary>
        /// IconButton2 carries the up arrow, IconButton1 the down arrow.
        /// </summary>
        private void IconButton2_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void IconButton1_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }
        private void ListBox1_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {

        }
    }
}
