using System.Linq;
using System.Windows.Forms;
using SimpleSender.My;
using Xunit;

namespace SimpleSender.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithoutLicenceShowsOnlyTheLicenceWindow()
        {
            string shown = null;
            double closeLicense = 0;
            Ui.Run(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmLicenciar && f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    shown = form.GetType().Name;
                    closeLicense = MyProject.Forms.FrmMain.IsCloseLicense;
                    // Closing with -1 would end the test host itself.
                    MyProject.Forms.FrmMain.IsCloseLicense = 0;
                    form.Close();
                };
                timer.Start();
                Program.Main();
            });
            Assert.Equal("FrmLicenciar", shown);
            Assert.Equal(-1d, closeLicense);
        }
    }
}
