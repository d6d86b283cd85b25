/*
 * Shows Register with the main window as its parent, types a code and clicks the form's only
 * button, then requires exactly the expected message box, an unregistered main window and no
 * licence file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PRITAZA.Entity;
using VDianUpload;
using Xunit;

namespace PRITAZA.Tests
{
    public class RegisterTests
    {
        [Theory]
        [InlineData("", null, "请输入注册码")]
        [InlineData("made-up code", null, "注册码无效")]
        [InlineData(null, "machine-code|2099-01-01", "注册码无效")]
        [InlineData(null, "0000000000000000|2099-01-01", "注册码不是本机的")]
        public void RefusesCodesThatAreNotThisMachinesLicence(string code, string plain, string message)
        {
            Form1 main = new Form1();
            // The name follows the message length, so a five-character message gives
            // "licence-5.txt".
            string licenceFile = "licence-" + message.Length + ".txt";
            Register register = new Register(licenceFile) { prtForm = main };
            Ui.Answer(DialogResult.OK, register.Show);
            Assert.Equal(ShareMethods.GetMachCodeByMac1(), Ui.Get<TextBox>(register, "machCodeBox").Text);
            // A null code puts the encoded form of plain in the box instead, so cases cover raw
            // text and encoded licences.
            Ui.Get<TextBox>(register, "regCodeBox").Text = code ?? ShareMethods.EncodeStr(plain);
            Button button = register.Controls.OfType<Button>().Single();
            Assert.Equal(new[] { message }, Ui.Answer(DialogResult.OK, button.PerformClick));
            Assert.False(main.registered);
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, licenceFile)));
            register.Dispose();
            main.Dispose();
        }
    }
}
