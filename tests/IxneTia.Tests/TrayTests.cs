/*
 * Tests the tray icon. A click opens the context menu, whose capture toggle item is available only
 * while capturing is enabled and starts printing when clicked. A double-click on the icon, or the
 * Open item, shows the hidden window in the normal state.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace IxneTia.Tests
{
  public class TrayTests : MainFormFixture
  {
    /// <summary>
    /// The click is raised on the NotifyIcon through its On method with a left-button mouse event,
    /// as a user's click on the icon would be.
    /// </summary>
    private void ClickTrayIcon(string method)
    {
      Raise(Get<NotifyIcon>("notifyIcon"), method, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }

    [Test]
    public void TrayClick_OpensMenu_WithTheToggleOnlyWhileCapturingIsEnabled()
    {
      Start();
      ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStrip");

      ClickTrayIcon("OnMouseClick");

      Assert.That(menu.Visible, Is.True);
      // With capturing disabled after a first run, the toggle item is unavailable. The empty text
      // in the expected list is the separator between the window items and the document types.
      Assert.That(menu.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text),
        Is.EqualTo(new[] { "Open IxneTia", "Exit IxneTia", "", "Statements", "Claims" }));

      // The menu is closed before capturing is enabled, so the next click opens it again with the
      // toggle item shown.
      menu.Close();
      Click("capturingEnabledRadio");
      ClickTrayIcon("OnMouseClick");

      Assert.That(Get<ToolStripMenuItem>("toggleCaptureToolStripMenuItem").Available, Is.True);
      Assert.That(Get<ToolStripMenuItem>("toggleCaptureToolStripMenuItem").Text, Is.EqualTo("Start Printing Claims to Apex"));

      Click("toggleCaptureToolStripMenuItem");
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Printing Claims to Apex"));
    }

    [Test]
    public void TrayDoubleClickOrOpenItem_OpensTheWindow()
    {
      Start();

      ClickTrayIcon("OnMouseDoubleClick");
      Assert.That(Form.Visible, Is.True);
      // Besides being visible, the window is restored to the Normal state rather than left
      // minimized.
      Assert.That(Form.WindowState, Is.EqualTo(FormWindowState.Normal));

      // The window is hidden again so that the Open item has to show it.
      Form.Hide();
      Click("configureToolStripMenuItem");
      Assert.That(Form.Visible, Is.True);
    }
  }
}
