/*
 * Runs the program's entry point and lets Ui.Run answer the first form it shows: the handler reads
 * the banner from its MyPicBox and cancels the login, after which no visible form may remain.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QQGroup.Tests
{
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void Main_ChecksForUpdate_ThenEndsWhenLoginIsCancelled()
        {
            string banner = null;
            var texts = Ui.Run(() => QQGroup.Program.Main(), f =>
            {
                banner = f.Controls.OfType<QQGroup.AppLogin.MyPicBox>().Single().Text;
                f.CancelButton.PerformClick();
            });

            Assert.Equal("百分百提取QQ群成员软件", banner);
            Assert.Empty(texts);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
        }
    }
}
