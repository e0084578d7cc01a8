/*
 * Tests the Status tab and its tray counterparts. The document type picked from the tray menu or a
 * radio button sets the button text and the output-file prefix in the registry, S for statements
 * and C for claims. The capture button toggles printing and changes the label, menu text, colors
 * and icon. Printing is refused without an output folder or a printer. The balloon hint follows
 * its check box and the transparency track bar, and clicking the hint stops printing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace IxneTia.Tests
{
  public class StatusTests : MainFormFixture
  {
    [Test]
    public void DocumentType_FromTrayMenuOrRadio_NamesItAndSetsTheOutputFile()
    {
      StartWithCapturingEnabled();

      Click("statementsToolStripMenuItem");

      ToolStripMenuItem statements = Get<ToolStripMenuItem>("statementsToolStripMenuItem");
      // The chosen document type's menu item is both checked and bold, and the radio button on the
      // form follows the menu.
      Assert.That(statements.Checked && statements.Font.Bold, Is.True);
      Assert.That(Get<ToolStripMenuItem>("claimsToolStripMenuItem").Checked, Is.False);
      Assert.That(Get<RadioButton>("captureStatementsRadio").Checked, Is.True);
      Assert.That(Text("captureButton"), Is.EqualTo("Start Printing Statements to Apex"));
      // Only the prefix of the output file pattern changes; the folder stays the same.
      Assert.That(Registry.GetValue(IxneTiaKey, "OutputFile", null), Is.EqualTo(OutputFileIn(OutputFolder, "S")));

      Click("captureClaimsRadio");

      Assert.That(Text("captureButton"), Is.EqualTo("Start Printing Claims to Apex"));
      Assert.That(Registry.GetValue(IxneTiaKey, "OutputFile", null), Is.EqualTo(OutputFileIn(OutputFolder, "C")));
    }

    [Test]
    public void StartAndStopPrinting_FromTheStatusButton()
    {
      StartWithCapturingEnabled();
      NotifyIcon notifyIcon = Get<NotifyIcon>("notifyIcon");

      Click("captureButton");

      Assert.That(Form.Capturing, Is.True);
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Printing Claims to Apex"));
      // Colors are compared by ToArgb, because a Color from FromArgb and one read back from a
      // control can differ in name while holding the same value.
      Assert.That(Get<Label>("captureStatusLabel").ForeColor.ToArgb(), Is.EqualTo(PrintingColor.ToArgb()));
      Assert.That(Text("captureButton"), Is.EqualTo("Stop Printing Claims to Apex"));
      Assert.That(Get<ToolStripMenuItem>("toggleCaptureToolStripMenuItem").Text, Is.EqualTo("Stop Printing Claims to Apex"));
      // IconColor samples pixel (8, 8) of the tray icon, which is expected to take the label's
      // color for each state.
      Assert.That(IconColor(notifyIcon.Icon).ToArgb(), Is.EqualTo(PrintingColor.ToArgb()));
      // Starting to print writes AppSettings.dat, even though no setting has changed.
      Assert.That(File.Exists("AppSettings.dat"), Is.True);

      Click("captureButton");

      Assert.That(Form.Capturing, Is.False);
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Not Printing to Apex"));
      Assert.That(Text("captureButton"), Is.EqualTo("Start Printing Claims to Apex"));
      Assert.That(IconColor(notifyIcon.Icon).ToArgb(), Is.EqualTo(NotPrintingColor.ToArgb()));
    }

    [Test]
    public void StartPrinting_IsRefused_WithoutOutputFolderOrPrinter()
    {
      StartWithCapturingEnabled();

      // Deleting the folder after start makes the start check fail; the single message box text is
      // collected by MessageBoxesDuring, which closes the box.
      Directory.Delete(OutputFolder);
      Assert.That(MessageBoxesDuring(() => Click("captureButton")), Is.EqualTo(new[] { "Capture output folder does not point to a valid location." }));
      Assert.That(Form.Capturing, Is.False);

      Directory.CreateDirectory(OutputFolder);
      // Index -1 leaves the combo with no selected printer, while the output folder exists again,
      // so only the printer check fails.
      Get<ComboBox>("printersToCaptureCombo").SelectedIndex = -1;
      Assert.That(MessageBoxesDuring(() => Click("captureButton")), Is.EqualTo(new[] { "No printer selected for capture." }));
      Assert.That(Form.Capturing, Is.False);
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Not Printing to Apex"));
    }

    [Test]
    public void Hint_ShowsWhilePrinting_FollowsItsCheckBox_AndAClickStopsPrinting()
    {
      StartWithCapturingEnabled();
      Click("captureButton");
      // The hint window is read from the form's private field, so its state can be checked
      // directly.
      BalloonWindow hint = Get<BalloonWindow>("_balloonWindow");

      Assert.That(hint.Visible, Is.True);
      Assert.That(hint.StatusText, Is.EqualTo("Printing Claims to Apex"));

      // While printing, clearing the check box hides the hint at once and setting it shows the
      // hint again, without any messages being pumped.
      Get<CheckBox>("showHintCheckBox").Checked = false;
      Assert.That(hint.Visible, Is.False);
      Get<CheckBox>("showHintCheckBox").Checked = true;
      Assert.That(hint.Visible, Is.True);

      // The click is raised on the hint's status label, and it stops printing in the same way as
      // the capture button does.
      Raise(GetField<Label>(hint, "lblStatus"), "OnClick", EventArgs.Empty);

      Assert.That(Form.Capturing, Is.False);
      Assert.That(hint.Visible, Is.False);
    }

    [Test]
    public void HintTransparency_FollowsTheTrackBar_AndIsSolidUnderThePointer()
    {
      StartWithCapturingEnabled();
      Click("captureButton");
      BalloonWindow hint = Get<BalloonWindow>("_balloonWindow");
      Label status = GetField<Label>(hint, "lblStatus");

      // Setting Value does not update the hint; its opacity and the percentage label change only
      // when the Scroll handler runs. For example, a value of 80 gives "80%" and an opacity of
      // 0.8.
      Get<TrackBar>("transparencyTrackBar").Value = 80;
      Raise(Get<TrackBar>("transparencyTrackBar"), "OnScroll", EventArgs.Empty);

      Assert.That(Text("transparencyPCT"), Is.EqualTo("80%"));
      Assert.That(hint.Opacity, Is.EqualTo(0.8).Within(0.01));
      // While the pointer is over the status label the hint is fully opaque, and on leaving it
      // returns to the track bar's 0.8.
      Raise(status, "OnMouseEnter", EventArgs.Empty);
      Assert.That(hint.Opacity, Is.EqualTo(1.0));
      Raise(status, "OnMouseLeave", EventArgs.Empty);
      Assert.That(hint.Opacity, Is.EqualTo(0.8).Within(0.01));
    }
  }
}
