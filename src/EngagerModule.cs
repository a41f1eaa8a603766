using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using SimpleSender.My;

namespace SimpleSender
{
    internal static class EngagerModule
    {
        /// <summary>
        /// One step of the conversation, on each tick of the dashboard's timer. Between the accounts
        /// checked on the dashboard, step k has account k mod n send account k + 1 mod n message
        /// k of all the saved scripts' messages, in order and round again, after that message's
        /// own delay, in the order of the kinds saved in ordermessages. Each send is logged on the
        /// dashboard.
        /// </summary>
        public static async void Send()
        {
            FrmDashboard dashboard = MyProject.Forms.FrmDashboard;
            var accounts = new List<ListViewItem>();
            foreach (ListViewItem item in dashboard.ListView2.CheckedItems)
                accounts.Add(item);
            if (accounts.Count < 2)
                return;

            var messages = new List<BDataMessageModel>();
            foreach (BDataModel script in BData.ListData())
            {
                if (script.Messages != null)
                    messages.AddRange(script.Messages);
            }
            WhatsAppAccounts.BulkTotal = messages.Count;
            if (messages.Count == 0)
                return;

            // The step is taken before the delay, so a tick that comes while an earlier step waits
            // goes on with the next one.
            int step = WhatsAppAccounts.BulkProgress;
            WhatsAppAccounts.BulkProgress = step + 1;
            ListViewItem from = accounts[step % accounts.Count];
            ListViewItem to = accounts[(step + 1) % accounts.Count];
            BDataMessageModel message = messages[step % messages.Count];
            var sender = (WhatsAppIntance)from.Tag;
            string number = to.SubItems[1].Text;

            await Task.Delay(message.delay * 1000);
            foreach (string kind in MySettingsProperty.Settings.ordermessages)
            {
                if (Operators.CompareString(kind, "Mensagem", false) == 0)
                {
                    if (string.IsNullOrEmpty(message.media))
                        await sender.SendMessage(number, message.text);
                    else
                        await sender.SendFile(number, message.media, message.text, message.hasAudio);
                    Log(dashboard, from, to, message.text);
                }
                else if (Operators.CompareString(kind, "Enquete", false) == 0 && ModuleConfig.IsPoll)
                {
                    // OptionsPoll holds the options as FrmPollMessage saves them: "['a','b',]".
                    string[] options = JsonConvert.DeserializeObject<string[]>(ModuleConfig.OptionsPoll);
                    await sender.SendPoll(number, ModuleConfig.MessagePoll, options);
                    Log(dashboard, from, to, ModuleConfig.MessagePoll);
                }
            }
        }

        private static void Log(FrmDashboard dashboard, ListViewItem from, ListViewItem to, string text)
        {
            var row = new ListViewItem(DateTime.Now.ToString());
            row.SubItems.Add(from.SubItems[1].Text);
            row.SubItems.Add(to.SubItems[1].Text);
            row.SubItems.Add(text);
            dashboard.ListView1.Items.Add(row);
        }
    }
}
