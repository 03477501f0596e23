/*
 * Checks that what the program saves on disk comes back at the next start: serial settings and
 * language in MyConfig.INI, and custom parameter groups under System. Each test starts the UI
 * twice with Ui.Run, first from a cleared state, then from what the first run left.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Xunit;

namespace BriteRa.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Resolves a name against Application.StartupPath, where the tests look for the program's
        /// files.
        /// </summary>
        static string Local(string name) => Path.Combine(Application.StartupPath, name);

        [Fact]
        public void PortAndLanguageSettingsSurviveARestart()
        {
            // File.Delete does nothing for a missing file, so both INI files are cleared in either
            // case.
            File.Delete(Local("MyConfig.INI"));
            File.Delete(Local("MyConfigPort.INI"));
            using (Drive drive = new Drive())
            {
                Ui.Run(ui =>
                {
                    ui.Control<ComboBoxEdit>("comboBoxEdit_BaudRate").Text = "115200";
                    ConnectTests.Connect(ui, drive, false);
                }, null);
                Assert.Contains("Language Name=0", File.ReadAllText(Local("MyConfig.INI")));
                Ui.Run(ui =>
                {
                    Assert.Equal(drive.Port, ui.Control<ComboBoxEdit>("comboBoxEdit_COMNumber").Text);
                    Assert.Equal("115200", ui.Control<ComboBoxEdit>("comboBoxEdit_BaudRate").Text);
                    // N-8-2 is expected after the restart although the first run never set the
                    // connect type.
                    Assert.Equal("N-8-2", ui.Control<ComboBoxEdit>("comboBoxEdit_ConnectType").Text);
                }, null);
            }
        }

        [Fact]
        public void CustomGroupFilesArePutOnDiskAndReadAtTheNextStart()
        {
            Directory.CreateDirectory(Local("System"));
            // Creating the folder first makes sure it exists, so the recursive Directory.Delete
            // cannot throw for a missing folder.
            Directory.Delete(Local("System"), true);
            Ui.Run(ui => Assert.Equal("未定义组", ui.Control<NavBarItem>("navBarItem_CustomPaGroup1").Caption));
            string file = Local(Path.Combine("System", "Custom", "Custom2.xml"));
            Assert.True(File.Exists(Local(Path.Combine("System", "3613Parameter.xml"))));
            // WriteAllText needs System/Custom to exist, so this line works only if the first
            // start created that folder.
            File.WriteAllText(file, "<CustomGroup Name=\"点动\"><Parameter>P06-04</Parameter></CustomGroup>");
            Ui.Run(ui =>
            {
                Assert.Equal("点动", ui.Control<NavBarItem>("navBarItem_CustomPaGroup2").Caption);
                Assert.Equal(new object[] { "P06-04" }, MainWindow.CustomGroup2.ToArray());
            });
            Directory.Delete(Local("System"), true);
        }
    }
}
