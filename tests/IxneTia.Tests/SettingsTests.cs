/*
 * Tests that settings persist. The printer choice is written to PrinterToCapture.txt as soon as it
 * changes. Transparency, hint, document type and printing state are written to AppSettings.dat and
 * read back when a new MainForm starts. The output folder is stored in two registry keys. A
 * settings file holding an object of another type raises a SerializationException.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace IxneTia.Tests
{
  public class SettingsTests : MainFormFixture
  {
    /// <summary>
    /// The watcher is disposed before the form, in the same order as the fixture's teardown, and
    /// then a new form is started in the same folder so it reads the files the old one wrote.
    /// </summary>
    private void Restart()
    {
      Get<FileSystemWatcher>("fileSystemWatcher").Dispose();
      Form.Dispose();
      Start();
    }

    [Test]
    public void PrinterToCapture_IsSavedOnChange_AndReadBackAtNextStart()
    {
      StartWithCapturingEnabled();
      ComboBox printers = Get<ComboBox>("printersToCaptureCombo");
      // Picks the last installed printer that differs from the current one, so the test needs at
      // least two printers or Last throws.
      string other = printers.Items.Cast<string>().Last(p => p != printers.Text);

      printers.SelectedItem = other;

      Assert.That(File.ReadAllText("PrinterToCapture.txt"), Is.EqualTo(other));
      Restart();
      Assert.That(Text("printersToCaptureCombo"), Is.EqualTo(other));
    }

    [Test]
    public void OutputFolder_OnLeavingTheBox_IsStoredForApexAndIxneTia()
    {
      Start();
      string folder = Path.Combine(Environment.CurrentDirectory, "other");

      Get<TextBox>("captureOutputTextBox").Text = folder;
      // Setting Text alone stores nothing; the values are written when the box's Validated event
      // runs, as on leaving the box.
      Raise(Get<TextBox>("captureOutputTextBox"), "OnValidated", EventArgs.Empty);

      // One folder path goes into the Connex key as Pdf_Path and into the IxneTia key as a file
      // pattern with the claims prefix.
      Assert.That(Registry.GetValue(@"HKEY_CURRENT_USER\Software\Connex", "Pdf_Path", null), Is.EqualTo(folder));
      Assert.That(Registry.GetValue(IxneTiaKey, "OutputFile", null), Is.EqualTo(OutputFileIn(folder, "C")));
    }

    [Test]
    public void CapturingDisabled_StopsPrinting_AndEnabledRestores()
    {
      StartWithCapturingEnabled();
      Click("captureButton");

      Click("capturingDisabledRadio");

      Assert.That(Form.Capturing, Is.False);
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Print Capture Is Disabled"));
      Assert.That(Get<Button>("captureButton").Enabled, Is.False);
      Assert.That(Get<ToolStripMenuItem>("toggleCaptureToolStripMenuItem").Available, Is.False);

      Click("capturingEnabledRadio");

      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Not Printing to Apex"));
      Assert.That(Get<Button>("captureButton").Enabled, Is.True);
      Assert.That(Get<ToolStripMenuItem>("toggleCaptureToolStripMenuItem").Available, Is.True);
    }

    [Test]
    public void Settings_SavedOnToggle_AreReadBackAtNextStart_WithPrintingResumed()
    {
      StartWithCapturingEnabled();
      // These values are changed first and the capture toggle comes last, because the toggle is
      // what writes AppSettings.dat.
      Get<TrackBar>("transparencyTrackBar").Value = 70;
      Get<CheckBox>("showHintCheckBox").Checked = false;
      Click("captureStatementsRadio");
      Click("captureButton");

      Restart();

      Assert.That(Get<TrackBar>("transparencyTrackBar").Value, Is.EqualTo(70));
      Assert.That(Text("transparencyPCT"), Is.EqualTo("70%"));
      Assert.That(Get<CheckBox>("showHintCheckBox").Checked, Is.False);
      Assert.That(Form.DocumentType, Is.EqualTo(MainForm.DocumentTypes.Statements));
      Assert.That(Form.Capturing, Is.True);
      Assert.That(Text("captureStatusLabel"), Is.EqualTo("Printing Statements to Apex"));
      // After the restart the form opens on the Status tab, not the Settings tab used on a first
      // run, and printing has resumed.
      Assert.That(Get<TabControl>("tabControl").SelectedTab, Is.SameAs(Get<TabPage>("statusTabPage")));
    }

    [Test]
    public void SettingsFile_WithAnUnexpectedType_IsRefused()
    {
      // FirstRun is cleared so that this start is not a first run and reads the AppSettings.dat
      // written below.
      Registry.SetValue(FirstRunKey, "FirstRun", 0);
      using (FileStream fs = File.Create("AppSettings.dat"))
      {
        // A Version object is serialized where the settings object is expected.
        new BinaryFormatter().Serialize(fs, new Version(1, 2));
      }

      Start();

      // The exception escapes a form event handler, so Application.ThreadException delivers it to
      // the fixture's list. The list is cleared afterwards so teardown does not fail on this
      // expected exception.
      Assert.That(ThreadExceptions.Single(), Is.TypeOf<SerializationException>());
      ThreadExceptions.Clear();
    }
  }
}
