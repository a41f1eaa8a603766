// Stand-in for the WhatsApp Web page (a server) that the stand-in WebView2 control shows: a global
// WPP object with only the functions WhatsAppIntance calls, a login by the phone's number (kept
// in the profile folder) instead of the QR code, and one in-process store through which the
// profiles send each other messages.
using System;
using System.Collections.Generic;
using System.IO;
using Jint;
using Jint.Native;

namespace Microsoft.Web.WebView2.Core
{
    internal class WhatsAppWeb
    {
        // Sync functions returning plain values, so that ExecuteScriptAsync gives the value itself.
        private const string Script = @"(function (me, send) {
            function to(chatId, entry) {
                if (!me()) throw new Error('not logged in');
                return { id: send(String(chatId).split('@')[0], entry), ack: 1 };
            }
            return {
                conn: {
                    isAuthenticated: function () { return !!me(); },
                    getMyUserId: function () {
                        var n = me();
                        return n ? { server: 'c.us', user: n, _serialized: n + '@c.us' } : undefined;
                    }
                },
                chat: {
                    sendTextMessage: function (chatId, text) { return to(chatId, String(text)); },
                    sendFileMessage: function (chatId, content, options) {
                        options = options || {};
                        var mime = content.substring(5, content.indexOf(';'));
                        return to(chatId, options.isPtt ? '[áudio]' : '[' + mime + '] ' + (options.caption || ''));
                    },
                    sendCreatePollMessage: function (chatId, name, choices) {
                        return to(chatId, '[enquete] ' + name + ' (' + choices.join(', ') + ')');
                    }
                }
            };
        })";

        private static readonly Dictionary<string, List<string>> Messages = new Dictionary<string, List<string>>();
        private static int LastId;

        /// <summary>Raised when a page logs in or a message is sent, so the controls show it.</summary>
        internal static event Action Changed;

        private readonly string NumberFile;

        internal string Number;

        internal WhatsAppWeb(Engine engine, string userDataFolder)
        {
            NumberFile = Path.Combine(userDataFolder ?? Path.GetTempPath(), "phone.txt");
            Number = File.Exists(NumberFile) ? File.ReadAllText(NumberFile) : "";
            JsValue page = engine.Evaluate(Script);
            engine.SetValue("WPP", engine.Invoke(page, new Func<string>(() => Number), new Func<string, string, string>(Send)));
        }

        internal void LogIn(string number)
        {
            File.WriteAllText(NumberFile, number);
            Number = number;
            OnChanged();
        }

        private string Send(string number, string entry)
        {
            MessagesOf(Number).Add("Para " + number + ": " + entry);
            MessagesOf(number).Add("De " + Number + ": " + entry);
            OnChanged();
            LastId += 1;
            return "true_" + number + "@c.us_" + LastId;
        }

        internal static List<string> MessagesOf(string number)
        {
            if (!Messages.ContainsKey(number))
                Messages[number] = new List<string>();
            return Messages[number];
        }

        internal static void OnChanged()
        {
            Changed?.Invoke();
        }
    }
}
