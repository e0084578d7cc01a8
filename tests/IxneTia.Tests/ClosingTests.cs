/*
 * Tests how MainForm reacts to being closed. The close box leaves the form undisposed and writes
 * AppSettings.dat and PrinterToCapture.txt. A query-end-session message passed through WndProc
 * lets a later Close dispose the form. The Exit menu item saves settings and leaves no open forms.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace IxneTia.Tests
{
  public class ClosingTests : MainFormFixture
  {
    [Test]
    public void CloseBox_DoesNotClose_AndSavesSettings()
    {
      Start();
      Click("configureToolStripMenuItem");

      Form.Close();
      Application.DoEvents();

      // without a window manager, as here, the window is not iconified and so stays shown
      Assert.That(Form.IsDisposed, Is.False);
      Assert.That(File.Exists("AppSettings.dat") && File.Exists("PrinterToCapture.txt"), Is.True);
    }

    [Test]
    public void SessionEnd_LetsTheWindowClose()
    {
      Start();
      // 0x0011 is WM_QUERYENDSESSION, built against the form's own handle so WndProc handles it as
      // if Windows had sent it.
      Message queryEndSession = Message.Create(Form.Handle, 0x0011, System.IntPtr.Zero, System.IntPtr.Zero);
      object[] args = { queryEndSession };
      // WndProc is protected, so it can only be invoked through reflection with NonPublic and
      // Instance flags.
      typeof(MainForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);

      Form.Close();

      Assert.That(Form.IsDisposed, Is.True);
    }

    [Test]
    public void Exit_SavesSettingsAndQuits()
    {
      Start();

      Click("exitToolStripMenuItem");

      Assert.That(File.Exists("AppSettings.dat"), Is.True);
      Assert.That(Application.OpenForms, Is.Empty);
    }
  }
}
