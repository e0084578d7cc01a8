/*
 * Tests what a fresh start leaves behind. It checks the tabs and tray icon, the printer list and
 * the default printer, and the output folder. That folder is taken from the registry and created
 * on disk, and the form then hides. On a first run the form opens on Settings with capturing
 * disabled and resets the FirstRun flag. The single-instance check accepts the first call and
 * refuses the next.
 */
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace IxneTia.Tests
{
  public class StartTests : MainFormFixture
  {
    [Test]
    public void Start_LoadsPrintersAndOutputFolder_ThenHidesToTray()
    {
      Start();

      Assert.That(Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(p => p.Text), Is.EqualTo(new[] { "Status", "Printed Files", "Settings" }));
      Assert.That(Get<NotifyIcon>("notifyIcon").Icon, Is.Not.Null);
      // The combo must list exactly the installed printers in their order, and the test needs at
      // least one installed printer.
      Assert.That(Get<ComboBox>("printersToCaptureCombo").Items, Is.EqualTo(PrinterSettings.InstalledPrinters).And.Not.Empty);
      // A new PrinterSettings names the default printer, which is the one selected at start.
      Assert.That(Text("printersToCaptureCombo"), Is.EqualTo(new PrinterSettings().PrinterName));
      Assert.That(Text("captureOutputTextBox"), Is.EqualTo(OutputFolder));
      // Setup only stores the folder's path in the registry, so its existence here shows that
      // Start creates it.
      Assert.That(Directory.Exists(OutputFolder), Is.True);
      Assert.That(Form.Visible, Is.False);
    }

    [Test]
    public void FirstRun_OpensOnSettingsWithCapturingOff_AndIsCleared()
    {
      Start();

      Assert.That(Get<TabControl>("tabControl").SelectedTab, Is.SameAs(Get<TabPage>("settingsTabPage")));
      Assert.That(Get<RadioButton>("capturingDisabledRadio").Checked, Is.True);
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Print Capture Is Disabled"));
      Assert.That(Get<Button>("captureButton").Enabled, Is.False);
      // The flag is reset to 0, so the next start is not treated as a first run.
      Assert.That(Registry.GetValue(FirstRunKey, "FirstRun", null), Is.EqualTo(0));
    }

    [Test]
    public void InstanceCheck_RefusesASecondInstance()
    {
      MethodInfo check = typeof(MainForm).Assembly.GetType("IxneTia.Program").GetMethod("CheckForMultipleInstancesOfApp", BindingFlags.Static | BindingFlags.NonPublic);

      // The first call within the process succeeds and the second returns false, because the first
      // call's claim is still held.
      Assert.That(check.Invoke(null, null), Is.True);
      Assert.That(check.Invoke(null, null), Is.False);
    }
  }
}
