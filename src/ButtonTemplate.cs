/*
 * Plain data holders for a message template with a title, body, footer and reply flag, plus a list
 * of buttons, each carrying a type, a value and display text. Nothing is initialized or checked.
 */
using System.Collections.Generic;

namespace SimpleSender
{
    public class ButtonTemplate
    {
        private string _Title;
        private string _Footer;
        /// <summary>
        /// Stays null until a caller assigns a list, so readers must check before iterating.
        /// </summary>
        private List<tButton> _tButtons;
        private string _Body;
        private bool _IsReply;

        public string Title { get => _Title; set => _Title = value; }
        public string Footer { get => _Footer; set => _Footer = value; }
        public List<tButton> tButtons { get => _tButtons; set => _tButtons = value; }
        public string Body { get => _Body; set => _Body = value; }
        public bool IsReply { get => _IsReply; set => _IsReply = value; }
    }

    public class tButton
    {
        private string _ButtonType;
        private string _Value;
        private string _Text;
        public string ButtonType { get => _ButtonType; set => _ButtonType = value; }
        public string Value { get => _Value; set => _Value = value; }
        public string Text { get => _Text; set => _Text = value; }
    }
}
