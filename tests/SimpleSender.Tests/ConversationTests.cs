using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class ConversationTests
    {
        // Each test has numbers of its own, since the stand-in's store keeps every message.
        private string Ana;
        private string Bia;

        private static FrmDashboard Dashboard => MyProject.Forms.FrmDashboard;

        private static string[] Received(string account) => ((ListBox)AccountTests.Find(account, "ListMessages")).Items.Cast<string>().ToArray();

        /// <summary>
        /// Drops the first column, the send time, and joins the rest with bars, giving
        /// sender|receiver|text.
        /// </summary>
        private static string[] Log() => Dashboard.ListView1.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))).ToArray();

        /// <summary>Two logged-in accounts, listed and checked on the dashboard, and one script.</summary>
        private void Prepare(string numbers, params BDataMessageModel[] messages)
        {
            // With numbers 1111, ContaA gets 5511911111 and ContaB gets 5511911112.
            Ana = "55119" + numbers + "1";
            Bia = "55119" + numbers + "2";
            // File.Delete does nothing when the file is missing, so this also works on a first
            // run.
            File.Delete(ClsSpecialDirectories.Getdata() + "funil.json");
            BData.AddNewData(new BDataModel { Id = 1, Title = "Aquecimento", Messages = messages.ToList() });
            AccountTests.Add("ContaA");
            AccountTests.Add("ContaB");
            AccountTests.LogIn("ContaA", Ana);
            AccountTests.LogIn("ContaB", Bia);
            Dashboard.Show();
            Ui.WaitFor(() => Dashboard.ListView2.Items.Count == 2);
            // Timer2 lists the accounts again each time it sees their state change.
            Ui.Pump(1500);
            foreach (ListViewItem item in Dashboard.ListView2.Items)
                item.Checked = true;
            Dashboard.ListView1.Items.Clear();
            // Reset here so WithOneAccountCheckedNothingIsSent can expect the value to stay 0.
            WhatsAppAccounts.BulkProgress = 0;
        }

        private static void CleanUp()
        {
            Dashboard.Close();
            foreach (string account in new[] { "ContaA", "ContaB" })
            {
                // A test that failed partway may have left one account or none, so only accounts
                // that exist are removed; Remove also deletes their profile folders.
                if (WhatsAppAccounts.IsAccountExist(account))
                    AccountTests.Remove(account);
            }
        }

        /// <summary>
        /// Delay 0 keeps steps from waiting, and the expected entries show such a message arriving
        /// as plain text, De sender: text.
        /// </summary>
        private static BDataMessageModel Text(string text) => new BDataMessageModel { text = text, media = "", delay = 0 };

        [Fact]
        public void StartSendsTheScriptInTurnsLoggingEachUntilStoppedAndClearClearsTheLog()
        {
            Ui.Run(() =>
            {
                string image = Path.Combine(Path.GetTempPath(), "conversa.png");
                File.WriteAllBytes(image, new byte[] { 137, 80, 78, 71 });
                try
                {
                    Prepare("1111", Text("Oi"), new BDataMessageModel { text = "Veja", media = image, delay = 0 }, Text("Legal"));
                    Dashboard.NumericUpDown1.Value = 1;
                    Dashboard.NumericUpDown2.Value = 3;
                    Dashboard.Button4.PerformClick();
                    Ui.WaitFor(() => Dashboard.ListView1.Items.Count == 3, 20000);
                    Dashboard.Button5.PerformClick();
                    Assert.Equal(new[] { "De " + Ana + ": Oi", "Para " + Ana + ": [image/png] Veja", "De " + Ana + ": Legal" }, Received("ContaB"));
                    Assert.Equal(new[] { Ana + "|" + Bia + "|Oi", Bia + "|" + Ana + "|Veja", Ana + "|" + Bia + "|Legal" }, Log());
                    Assert.True(DateTime.TryParse(Dashboard.ListView1.Items[0].Text, out _));
                    Assert.Equal(3, WhatsAppAccounts.BulkTotal);
                    // After the stop, the log is expected to stay at three rows.
                    Ui.Pump(5000);
                    Assert.Equal(3, Dashboard.ListView1.Items.Count);
                    Dashboard.Button1.PerformClick();
                    Assert.Empty(Dashboard.ListView1.Items);
                }
                finally
                {
                    CleanUp();
                }
            });
        }

        [Fact]
        public void WithThePollOnAndFirstInTheOrderEachStepSendsThePollThenTheMessage()
        {
            Ui.Run(() =>
            {
                var order = MySettingsProperty.Settings.ordermessages;
                string[] saved = order.Cast<string>().ToArray();
                File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "voz.ogg"), new byte[] { 1, 2 });
                try
                {
                    Prepare("2222", new BDataMessageModel { text = "Bom dia", media = Path.Combine(Path.GetTempPath(), "voz.ogg"), hasAudio = true, delay = 0 });
                    ModuleConfig.IsPoll = true;
                    ModuleConfig.MessagePoll = "Gostou?";
                    ModuleConfig.OptionsPoll = "['Sim','D\\'Ávila, [já]',]";
                    order.Clear();
                    // With Enquete first, each step is expected to send the poll before the
                    // message.
                    order.AddRange(new[] { "Enquete", "Mensagem", "Ligação fake", "Vcard" });
                    EngagerModule.Send();
                    Ui.WaitFor(() => Received("ContaB").Length == 2);
                    Assert.Equal(new[] { "De " + Ana + ": [enquete] Gostou? (Sim, D'Ávila, [já])", "De " + Ana + ": [áudio]" }, Received("ContaB"));
                    Assert.Equal(new[] { Ana + "|" + Bia + "|Gostou?", Ana + "|" + Bia + "|Bom dia" }, Log());
                }
                finally
                {
                    // IsPoll and the order are shared settings, so they are put back even when an
                    // assertion fails.
                    ModuleConfig.IsPoll = false;
                    order.Clear();
                    order.AddRange(saved);
                    CleanUp();
                }
            });
        }

        [Fact]
        public void WithOneAccountCheckedNothingIsSent()
        {
            Ui.Run(() =>
            {
                try
                {
                    Prepare("3333", Text("Oi"));
                    // Unchecking ContaB leaves a single account, and with one account nothing is
                    // expected to be received, logged or counted in BulkProgress.
                    Dashboard.ListView2.Items[1].Checked = false;
                    EngagerModule.Send();
                    Ui.Pump(500);
                    Assert.Empty(Received("ContaA"));
                    Assert.Empty(Received("ContaB"));
                    Assert.Empty(Dashboard.ListView1.Items);
                    Assert.Equal(0, WhatsAppAccounts.BulkProgress);
                }
                finally
                {
                    CleanUp();
                }
            });
        }
    }
}
