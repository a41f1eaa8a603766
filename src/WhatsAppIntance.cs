using System.Threading.Tasks;
using System.Windows.Forms;

namespace SimpleSender
{
    public class WhatsAppIntance : UserControl
    {
        public string AccountName
        {
            get { return Name; }
        }

        public void Int()
        {
        }

        public Task<bool> IsLoggedIn()
        {
            return Task.FromResult(false);
        }

        public Task<string> GetMe()
        {
            return Task.FromResult("null");
        }

        public Task<string> SendMessage(string number, string text) { return Task.FromResult("null"); }
        public Task<string> SendFile(string number, string file, string caption, bool asVoice) { return Task.FromResult("null"); }
        public Task<string> SendPoll(string number, string question, string[] options) { return Task.FromResult("null"); }
    }
}
