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
    }
}
