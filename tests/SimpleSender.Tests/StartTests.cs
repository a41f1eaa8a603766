using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithoutLicenceShowsTheLicenceWindowNotTheMainOne()
        {
            string shown = null;
            double closeLicense = 0;
            bool mainShown = true;
            // The start runs its own message loop, on a thread of its own as a program does, so
            // that Ui's loop is left as it was.
            var start = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmLicenciar && f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    shown = form.GetType().Name;
                    mainShown = MyProject.Forms.FrmMain.Visible;
                    closeLicense = MyProject.Forms.FrmMain.IsCloseLicense;
                    // Closing with -1 would end the test host itself.
                    MyProject.Forms.FrmMain.IsCloseLicense = 0;
                    form.Close();
                };
                timer.Start();
                Program.Main();
            });
            start.SetApartmentState(ApartmentState.STA);
            start.Start();
            Assert.True(start.Join(30000));
            Assert.Equal("FrmLicenciar", shown);
            Assert.Equal(-1d, closeLicense);
            Assert.False(mainShown);
        }
    }
}
