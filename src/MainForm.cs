/*
 * Runs a tray-resident form that switches the local printer named by _ixneTiaPrinterName between
 * two native calls. While capturing it calls RestoreLocalPrinter with the fixed port and driver;
 * otherwise it calls RedirectLocalPrinterTraffic toward the printer chosen in the combo box.
 * Settings live in AppSettings.dat (a binary-serialized AppConfigSettings), PrinterToCapture.txt
 * and two HKCU registry values, and SaveAppConfigSettings keeps them in step. The Capturing and
 * CapturingEnabled setters drive all switching and caption updates. Closing only minimizes to the
 * tray unless _exitApplication is set, and a FileSystemWatcher keeps the Printed Files lists
 * current.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Windows.Forms;

using Microsoft.Win32;

namespace IxneTia
{
  public partial class MainForm : Form
  {
    #region Constants

    /// <summary>
    /// Passed unchanged to RestoreLocalPrinter, together with _ixneTiaPrinterName, when capture
    /// starts or capturing is disabled.
    /// </summary>
    private const string _ixneTiaPrinterPort = "CPWPU122:";
    private const string _ixneTiaPrinterDriver = "CUSTPDF Writer";
    /// <summary>
    /// Name of the local printer that both native calls operate on.
    /// </summary>
    private const string _ixneTiaPrinterName = "IxneTia";
    private const string _ixneTiaShortcutName = "IxneTia.lnk";
    /// <summary>
    /// HKCU subkey holding the OutputFile pattern and the StartupPath folder.
    /// </summary>
    private const string _ixneTiaRegistrySubKey = @"Software\IxneTia";
    /// <summary>
    /// HKCU subkey whose Pdf_Path value receives the output folder.
    /// </summary>
    private const string _apexWinRegistrySubKey = @"Software\Connex";
    /// <summary>
    /// Both file names are relative, so they resolve against the process's current directory, which
    /// need not be the executable's folder.
    /// </summary>
    private const string _printerToCaptureFileName = "PrinterToCapture.txt";
    private const string _appSettingsFileName = "AppSettings.dat";
    /// <summary>
    /// Subkey name under HKLM\Software where the constructor reads and clears the FirstRun flag.
    /// </summary>
    private const string _manufacturerName = @"Apex EDI Inc";
    /// <summary>
    /// Windows sends this message when the session is ending; WndProc uses it to let the form
    /// really close.
    /// </summary>
    private const int WM_QUERYENDSESSION = 0x0011;

    #endregion Constants

    #region Enums

    /// <summary>
    /// The first letter of each name becomes the PDF prefix (C_ or S_), and the full name is
    /// spliced into the status captions.
    /// </summary>
    public enum DocumentTypes { Claims, Statements }

    #endregion Enums

    #region Nested Classes

    /// <summary>
    /// Snapshot of UI state that BinaryFormatter writes to AppSettings.dat, so the field names form
    /// the file's layout and renaming one affects reading files already on disk. A fresh instance
    /// defaults to hint shown, 50% opacity, empty folder and capturing enabled.
    /// </summary>
    [Serializable]
    private class AppConfigSettings
    {
      public bool IsCapturing;
      public DocumentTypes DocType;
      public bool ShowHint = true;
      public int Transparency = 50;
      public string OutputFolder = "";
      public bool IsCapturingEnabled = true;
    }

    /// <summary>
    /// Limits what the AppSettings.dat stream may instantiate to the two types the settings object
    /// contains. Matching is by full type name only; the assembly name is ignored.
    /// </summary>
    private sealed class AppConfigSettingsBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        if (typeName == typeof(AppConfigSettings).FullName)
        {
          return typeof(AppConfigSettings);
        }
        if (typeName == typeof(DocumentTypes).FullName)
        {
          return typeof(DocumentTypes);
        }
        // Any other type in the stream aborts the load, and the exception propagates out of
        // LoadAppConfigSettings.
        throw new SerializationException("Unexpected type in settings file: " + typeName);
      }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Reads FirstRun from the machine-wide key before InitializeComponent. A value of 1 marks a
    /// first run and is reset to 0 at once, so only one launch sees it. A missing key or value
    /// counts as an ordinary start.
    /// </summary>
    public MainForm()
    {
      // Overrides the field initializer's true, so a missing flag means this is not a first run.
      _isFirstRun = false;
      RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\" + _manufacturerName);
      if (regKey != null)
      {
        object val = regKey.GetValue("FirstRun");
        if (val != null)
        {
          _isFirstRun = ((int)val == 1);
        }
        regKey.Close();
      }
      if (_isFirstRun)
      {
        try
        {
          // Reopened for writing only here, because writing under HKLM needs rights that reading
          // does not.
          regKey = Registry.LocalMachine.OpenSubKey(@"Software\" + _manufacturerName, true);
          regKey.SetValue("FirstRun", 0);
          regKey.Close();
        }
        catch (Exception ex) when (ex is SecurityException || ex is UnauthorizedAccessException)
        {
          // a standard user may only read the machine key: leave the first run to one who can clear it
          _isFirstRun = false;
        }
      }
      InitializeComponent();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Embeds the current DocumentType name, so this and the next captions follow the
    /// Claims/Statements choice.
    /// </summary>
    public string StartPrintingMessage
    {
      get { return String.Format("Start Printing {0} to Apex", DocumentType.ToString()); }
    }

    public string NotPrintingMessage
    {
      get { return "Not Printing to Apex"; }
    }

    public string StopPrintingMessage
    {
      get { return String.Format("Stop Printing {0} to Apex", DocumentType.ToString()); }
    }

    public string PrintingMessage
    {
      get { return String.Format("Printing {0} to Apex", DocumentType.ToString()); }
    }

    public string CaptureDisabledMessage
    {
      get { return "Print Capture Is Disabled"; }
    }

    /// <summary>
    /// Rewrites the OutputFile registry value only on an actual change, so the C_/S_ prefix follows
    /// the selected type. It does not touch the radios or menu items; SetMenuItemsTo* and
    /// contextMenuStrip_Opening sync those.
    /// </summary>
    public DocumentTypes DocumentType
    {
      get { return _documentType; }
      set
      {
        if (_documentType != value)
        {
          _documentType = value;
          StoreOutputFileNameToIxneTiaKey(captureOutputTextBox.Text);
        }
      }
    }

    public int TrackbarValue
    {
      get { return transparencyTrackBar.Value; }
    }

    /// <summary>
    /// Turning capture on sticks only if StartCapturingPrintJobs returns true; on failure
    /// _capturing stays false. Turning it off always succeeds. Assigning the current value does
    /// nothing, so no native call is repeated.
    /// </summary>
    public bool Capturing
    {
      get {  return _capturing; }
      set
      {
        if (_capturing != value)
        {
          if (value == true)
          {
            // enable printer capturing
            if (StartCapturingPrintJobs()) 
            {
              _capturing = value;
            }
          }
          else
          {
            // disable printer capturing
            StopCapturingPrintJobs();
            _capturing = value;
          }
        }
      }
    }

    /// <summary>
    /// Decides whether the start button, the printer combo and the tray toggle item are usable.
    /// Disabling first forces Capturing off, then calls RestoreIxneTiaPrinter.
    /// </summary>
    public bool CapturingEnabled
    {
      get { return _capturingEnabled; }
      set
      {
        // this needs to run the first time in order to get into sync
        if (_capturingEnabled != value || _isFirstRun)
        {
          // Example: on a first run LoadAppConfigSettings assigns false while _capturingEnabled is
          // already false. Without the _isFirstRun clause this body would be skipped, and neither
          // the labels nor the native printer state would ever be set.
          _capturingEnabled = value;
          if (value == true)
          {
            // restore normal printer redirection
            RedirectIxneTiaPrinter();
            captureStatusLabel.Text = NotPrintingMessage;
            captureButton.Enabled = true;
            printersToCaptureCombo.Enabled = true;
          }
          else
          {
            // no printer redirection (to keep it out of the way)
            Capturing = false;
            // Runs after Capturing = false, whose StopCapturingPrintJobs has just called
            // RedirectIxneTiaPrinter. The last native call left in effect is therefore
            // RestoreLocalPrinter.
            RestoreIxneTiaPrinter();
            captureStatusLabel.Text = CaptureDisabledMessage;
            captureButton.Enabled = false;
            printersToCaptureCombo.Enabled = false;
          }

          separatorMenuItem.Visible = _capturingEnabled;
          toggleCaptureToolStripMenuItem.Visible = _capturingEnabled;
        }
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// A close request from the window becomes a minimize, which mainForm_Resize turns into hiding,
    /// unless _exitApplication is set. Settings are saved in both cases.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      if (_exitApplication)
      {
        e.Cancel = false;
      }
      else
      {
        e.Cancel = true;
        WindowState = FormWindowState.Minimized;
      }

      SavePrinterToCapture();
      SaveAppConfigSettings();
    }

    /// <summary>
    /// Setting _exitApplication before the base handler runs means the OnClosing that follows
    /// during logoff or shutdown lets the form close instead of cancelling.
    /// </summary>
    protected override void WndProc(ref Message msg)
    {
      if (msg.Msg == WM_QUERYENDSESSION)
      {
        _exitApplication = true;
      }
      base.WndProc(ref msg);
    }

    /// <summary>
    /// Native entry points in PrinterFunctions.dll, marshalled with Unicode strings.
    /// </summary>
    [DllImport("PrinterFunctions.dll", EntryPoint = "RedirectLocalPrinterTraffic", CharSet = CharSet.Unicode)]
    internal static extern int RedirectLocalPrinterTraffic(string srcPrinterName, string destPrinterName);
    [DllImport("PrinterFunctions.dll", EntryPoint = "RestoreLocalPrinter", CharSet = CharSet.Unicode)]
    internal static extern int RestoreLocalPrinter(string printerName, string portName, string driverName);

    /// <summary>
    /// Writes the text box's current folder to Pdf_Path under the _apexWinRegistrySubKey key,
    /// creating the key when it is absent.
    /// </summary>
    private void StoreOutputFilePathToApexWinKey(string filePath)
    {
      RegistryKey regKey = Registry.CurrentUser.CreateSubKey(_apexWinRegistrySubKey);

      regKey.SetValue("Pdf_Path", captureOutputTextBox.Text, RegistryValueKind.String);

      regKey.Close();
    }

    /// <summary>
    /// Builds the OutputFile pattern from the type's first letter and the machine name. Example:
    /// Statements on a machine named PC7 with folder X gives X\S_PC7_%05d.pdf. The %05d is stored
    /// literally, and the prefix is what RefreshCapturedFilesBoxes later matches.
    /// </summary>
    private void StoreOutputFileNameToIxneTiaKey(string filePath)
    {
      RegistryKey regKey = Registry.CurrentUser.OpenSubKey(_ixneTiaRegistrySubKey, true);

      if (regKey == null)
      {
        regKey = Registry.CurrentUser.CreateSubKey(_ixneTiaRegistrySubKey);
      }

      if (regKey != null)
      {
        string outputFile = DocumentType.ToString()[0] + "_" + SystemInformation.ComputerName + "_%05d.pdf";

        regKey.SetValue("OutputFile", Path.Combine(filePath, outputFile));

        regKey.Close();
      }
    }

    /// <summary>
    /// Fills the combo with every installed printer and picks the one saved in PrinterToCapture.txt
    /// if it is still installed, otherwise the system default. Example: the file holds Office, the
    /// installed printers are A and Office, and A is the default, so Office is selected; had Office
    /// been removed, A would be.
    /// </summary>
    private void LoadPrinterToCapture()
    {
      string defaultPrinter = "";

      if (File.Exists(_printerToCaptureFileName))
      {
        defaultPrinter = File.ReadAllText(_printerToCaptureFileName);
      }

      // by default, select the current default printer
      PrintDocument pd = new PrintDocument();
      string selectedPrinter = "";
      if (pd.PrinterSettings.IsDefaultPrinter)
      {
        selectedPrinter = pd.PrinterSettings.PrinterName;
      }
      for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
      {
        string i_printer = PrinterSettings.InstalledPrinters[i];
        printersToCaptureCombo.Items.Add(i_printer);
        if (defaultPrinter == i_printer)
        {
          selectedPrinter = i_printer;
        }
      }
      // Setting Text selects the matching item and raises SelectedIndexChanged. That handler saves
      // the file and redirects only if capturing is enabled, which during mainForm_Load it is not
      // yet.
      printersToCaptureCombo.Text = selectedPrinter;
    }

    /// <summary>
    /// Stores the combo's text, which is empty when nothing is selected.
    /// </summary>
    private void SavePrinterToCapture()
    {
      File.WriteAllText(_printerToCaptureFileName, printersToCaptureCombo.Text);
    }

    /// <summary>
    /// Toggles through the Capturing setter, which may refuse to turn on, then persists whatever
    /// state resulted.
    /// </summary>
    private void captureButton_Click(object sender, EventArgs e)
    {
      Capturing = ! Capturing;

      SaveAppConfigSettings();
    }

    /// <summary>
    /// Points the named printer back at the chosen printer and resets the icon, captions, red label
    /// colour and tray texts to the not-printing state. It re-enables the combo that
    /// StartCapturingPrintJobs disabled.
    /// </summary>
    private void StopCapturingPrintJobs()
    {
      if (_balloonWindow != null)
      {
        _balloonWindow.ShowStopping("Stopping Printing to Apex");
      }

      RedirectIxneTiaPrinter();

      notifyIcon.Icon = Resources.logo;
      captureButton.Text = StartPrintingMessage;
      captureStatusLabel.Text = NotPrintingMessage;
      captureStatusLabel.ForeColor = System.Drawing.Color.FromArgb(167, 23, 25);
      toggleCaptureToolStripMenuItem.Text = StartPrintingMessage;

      notifyIcon.BalloonTipTitle = NotPrintingMessage;
      notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
      notifyIcon.BalloonTipText = " ";
      notifyIcon.Text = NotPrintingMessage;

      if (_balloonWindow != null)
      {
        _balloonWindow.Hide();
      }

      printersToCaptureCombo.Enabled = true;
    }

    /// <summary>
    /// Creates the hint window once and reuses it. Every call re-anchors it to the bottom-right
    /// corner of the working area and reapplies the opacity; for example, a track bar value of 35
    /// gives Opacity 0.35.
    /// </summary>
    private void CreateBalloonWindow()
    {
      if (_balloonWindow == null)
      {
        _balloonWindow = new BalloonWindow();
        _balloonWindow.parentForm = this;
      }
      _balloonWindow.Top = SystemInformation.WorkingArea.Bottom - _balloonWindow.Height;
      _balloonWindow.Left = SystemInformation.WorkingArea.Right - _balloonWindow.Width;
      _balloonWindow.Opacity = transparencyTrackBar.Value / 100.0;
    }

    /// <summary>
    /// Shows the starting hint before validating, so the hint appears even when the checks fail;
    /// Hide then removes it. Both checks always run, so a missing printer and a bad folder produce
    /// two message boxes. The return value decides whether the Capturing setter turns on.
    /// </summary>
    private bool StartCapturingPrintJobs()
    {
      bool ret = true;

      CreateBalloonWindow();

      if (showHintCheckBox.Checked)
      {
        _balloonWindow.ShowStarting("Starting Printing to Apex");
      }

      // Saved while _capturing is still false, because the setter flips it only after this method
      // returns true.
      SaveAppConfigSettings();

      // error conditions
      if (printersToCaptureCombo.SelectedIndex < 0)
      {
        MessageBox.Show("No printer selected for capture.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ret = false;
      }

      if ((captureOutputTextBox.Text == String.Empty) || (Directory.Exists(captureOutputTextBox.Text) == false))
      {
        MessageBox.Show("Capture output folder does not point to a valid location.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        ret = false;
      }

      // redirect printer
      ret = ret && RestoreIxneTiaPrinter();

      // The preceding && skips RestoreIxneTiaPrinter when a check failed, so invalid settings make
      // no native call.
      if (ret)
      {
        notifyIcon.Icon = Resources.logoCapture;
        captureButton.Text = StopPrintingMessage;
        captureStatusLabel.Text = PrintingMessage;
        captureStatusLabel.ForeColor = System.Drawing.Color.FromArgb(30, 109, 133);
        toggleCaptureToolStripMenuItem.Text = StopPrintingMessage;

        notifyIcon.BalloonTipTitle = PrintingMessage;
        notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
        notifyIcon.BalloonTipText = " ";
        notifyIcon.Text = PrintingMessage;

        if (showHintCheckBox.Checked)
        {
          _balloonWindow.ShowStarted(PrintingMessage);
        }
        else
        {
          _balloonWindow.Hide();
        }

        // Stays disabled until StopCapturingPrintJobs or enabling capturing turns it back on.
        printersToCaptureCombo.Enabled = false;
      }
      else
      {
        _balloonWindow.Hide();
      }

      return ret;
    }

    /// <summary>
    /// Points the named printer's traffic at the combo's current printer, under a wait cursor. It
    /// returns false, with a message box, only when the native call throws; the call's int result
    /// is not read.
    /// </summary>
    private bool RedirectIxneTiaPrinter()
    {
      Cursor.Current = Cursors.WaitCursor;

      bool ret = true;

      try
      {
        RedirectLocalPrinterTraffic(_ixneTiaPrinterName, printersToCaptureCombo.Text); 
      }
      catch (Exception e)
      {
        ret = false;
        MessageBox.Show("Problem trying to redirect printer: " + e.Message);
      }

      Cursor.Current = Cursors.Default;

      return ret;
    }

    /// <summary>
    /// Same pattern as RedirectIxneTiaPrinter but silent on failure; StartCapturingPrintJobs uses
    /// the result to decide whether capture started.
    /// </summary>
    private bool RestoreIxneTiaPrinter()
    {
      Cursor.Current = Cursors.WaitCursor;

      bool ret = true;

      try
      {
        RestoreLocalPrinter(_ixneTiaPrinterName, _ixneTiaPrinterPort, _ixneTiaPrinterDriver);
      }
      catch (Exception)
      {
        ret = false;
      }

      Cursor.Current = Cursors.Default;

      return ret;
    }

    /// <summary>
    /// On an ordinary start with AppSettings.dat present, restores the controls and then the
    /// capture state. Otherwise it starts with capturing disabled and takes the folder from the
    /// OutputFile registry value. Either way it creates the folder if needed and aims the watcher
    /// at it.
    /// </summary>
    private void LoadAppConfigSettings()
    {
      if ((_isFirstRun == false) && File.Exists(_appSettingsFileName))
      {
        Trace.WriteLine("AppSettings.dat exists, retrieving settings");

        using (FileStream fs = File.OpenRead(_appSettingsFileName))
        {
          BinaryFormatter bf = new BinaryFormatter();
          // The binder restricts the stream to AppConfigSettings and DocumentTypes.
          bf.Binder = new AppConfigSettingsBinder();
          appConfig = (AppConfigSettings)bf.Deserialize(fs);
          fs.Close();

          // Must lie within 0..100, the track bar's range, or the assignment throws.
          transparencyTrackBar.Value = appConfig.Transparency;
          transparencyPCT.Text = transparencyTrackBar.Value.ToString() + "%";
          showHintCheckBox.Checked = appConfig.ShowHint;
          captureOutputTextBox.Text = appConfig.OutputFolder;
          // Order matters. DocumentType comes first so the captions built next name the right
          // type. CapturingEnabled comes before Capturing so its redirect runs before a restored
          // capture calls RestoreIxneTiaPrinter.
          DocumentType = appConfig.DocType;
          CapturingEnabled = appConfig.IsCapturingEnabled;
          Capturing = appConfig.IsCapturing;
        }
      }
      else
      {
        Trace.WriteLine("Setting capturing to false");
        CapturingEnabled = false;
        Capturing = false;

        string fileName = (string)Registry.GetValue(@"HKEY_CURRENT_USER\" + _ixneTiaRegistrySubKey, "OutputFile", null);
        // GetDirectoryName strips the file pattern; for example, X\C_PC7_%05d.pdf gives X.
        captureOutputTextBox.Text = Path.GetDirectoryName(fileName);

        Trace.WriteLine("Setting capture text box to " + captureOutputTextBox.Text);
      }

      if (Directory.Exists(captureOutputTextBox.Text) == false)
      {
        Directory.CreateDirectory(captureOutputTextBox.Text);
      }

      // tabControl_SelectedIndexChanged re-aims the watcher later if the text box has changed
      // since.
      fileSystemWatcher.Path = captureOutputTextBox.Text;
    }

    /// <summary>
    /// Copies control state into appConfig, rewrites AppSettings.dat, then mirrors the folder into
    /// both registry keys. Callers include the toggles, capture start, OnClosing and Exit.
    /// </summary>
    private void SaveAppConfigSettings()
    {
      appConfig.Transparency = transparencyTrackBar.Value;
      appConfig.ShowHint = showHintCheckBox.Checked;
      appConfig.OutputFolder = captureOutputTextBox.Text;
      appConfig.DocType = DocumentType;
      appConfig.IsCapturing = Capturing;
      appConfig.IsCapturingEnabled = CapturingEnabled;

      using (FileStream fs = File.OpenWrite(_appSettingsFileName))
      {
        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(fs, appConfig);
        fs.Close();
      }

      StoreOutputFilePathToApexWinKey(captureOutputTextBox.Text);
      StoreOutputFileNameToIxneTiaKey(captureOutputTextBox.Text);
    }

    /// <summary>
    /// Marks Claims in the menu and checks the Claims radio. Checking the radio raises its
    /// CheckedChanged, which sets DocumentType and rewrites the captions. The toggle item's type
    /// word is swapped in place, so its Start/Stop wording is kept.
    /// </summary>
    private void SetMenuItemsToClaims()
    {
      claimsToolStripMenuItem.Font = new System.Drawing.Font(claimsToolStripMenuItem.Font, System.Drawing.FontStyle.Bold);
      claimsToolStripMenuItem.Checked = true;
      statementsToolStripMenuItem.Font = new System.Drawing.Font(statementsToolStripMenuItem.Font, System.Drawing.FontStyle.Regular);
      statementsToolStripMenuItem.Checked = false;
      captureClaimsRadio.Checked = true;
      toggleCaptureToolStripMenuItem.Text = toggleCaptureToolStripMenuItem.Text.Replace("Statements", "Claims");
    }

    /// <summary>
    /// Mirror of SetMenuItemsToClaims for Statements.
    /// </summary>
    private void SetMenuItemsToStatements()
    {
      statementsToolStripMenuItem.Font = new System.Drawing.Font(statementsToolStripMenuItem.Font, System.Drawing.FontStyle.Bold);
      statementsToolStripMenuItem.Checked = true;
      claimsToolStripMenuItem.Font = new System.Drawing.Font(claimsToolStripMenuItem.Font, System.Drawing.FontStyle.Regular);
      claimsToolStripMenuItem.Checked = false;
      captureStatementsRadio.Checked = true;
      toggleCaptureToolStripMenuItem.Text = toggleCaptureToolStripMenuItem.Text.Replace("Claims", "Statements");
    }

    /// <summary>
    /// Moves the shortcut back from TEMP when the startup copy is missing, or deletes the TEMP copy
    /// when the startup copy already exists. The startup folder comes from the StartupPath value in
    /// the HKCU key.
    /// </summary>
    private void RestoreStartupShortcut()
    {
      string startupPath = "";
      RegistryKey regKey = Registry.CurrentUser.OpenSubKey(_ixneTiaRegistrySubKey);
      if (regKey != null)
      {
        startupPath = Path.Combine(regKey.GetValue("StartupPath").ToString(), _ixneTiaShortcutName);
      }
      string tempPath = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), _ixneTiaShortcutName);

      if (File.Exists(startupPath) == false)
      {
        if (File.Exists(tempPath))
        {
          File.Move(tempPath, startupPath);
        }
      }
      else
      {
        File.Delete(tempPath);
      }
    }

    /// <summary>
    /// Parks the startup shortcut in TEMP. Any older TEMP copy is deleted first, because File.Move
    /// throws when the destination already exists.
    /// </summary>
    private void RemoveStartupShortcut()
    {
      RegistryKey regKey = Registry.CurrentUser.OpenSubKey(_ixneTiaRegistrySubKey);
      string startupPath = "";
      if (regKey != null)
      {
        startupPath = Path.Combine(regKey.GetValue("StartupPath").ToString(), _ixneTiaShortcutName);
      }
      string tempPath = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), _ixneTiaShortcutName);

      if (File.Exists(startupPath))
      {
        if (File.Exists(tempPath))
        {
          File.Delete(tempPath);
        }
        File.Move(startupPath, tempPath);
      }
    }

    /// <summary>
    /// Rebuilds both lists from a fresh directory scan instead of using the changed path, and only
    /// while the Printed Files tab is showing. Example: C_PC7_00001.pdf goes to claims,
    /// S_PC7_00002.pdf to statements, and other PDFs to neither.
    /// </summary>
    private void RefreshCapturedFilesBoxes(string fullPath)
    {
      if (tabControl.SelectedTab == capturedFilesTabPage)
      {
        claimsListBox.Items.Clear();
        statementsListBox.Items.Clear();

        if (Directory.Exists(captureOutputTextBox.Text))
        {
          string[] files = Directory.GetFiles(captureOutputTextBox.Text, "C_*.pdf");
          foreach (string s in files)
          {
            claimsListBox.Items.Add(Path.GetFileName(s));
          }

          files = Directory.GetFiles(captureOutputTextBox.Text, "S_*.pdf");
          foreach (string s in files)
          {
            statementsListBox.Items.Add(Path.GetFileName(s));
          }
        }
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// The printer list must be filled before settings load, because restoring Capturing = true
    /// calls StartCapturingPrintJobs, which fails without a combo selection.
    /// </summary>
    private void mainForm_Load(object sender, EventArgs e)
    {
      LoadPrinterToCapture();

      LoadAppConfigSettings();

      // When capturing is enabled but idle, the named printer is pointed at the chosen printer
      // again at every start.
      if (CapturingEnabled && (Capturing == false))
      {
        RedirectIxneTiaPrinter();
      }

      // Calling the tab handler directly applies the per-tab sync to whichever tab is showing.
      if (_isFirstRun)
      {
        // force to settings page so user can configure IxneTia
        tabControl.SelectedTab = settingsTabPage;
      }
      else
      {
        // used to update GUI controls based on capturingEnabled status
        tabControl_SelectedIndexChanged(tabControl, new System.EventArgs());
      }
    }

    /// <summary>
    /// Any minimize, including the one OnClosing performs, hides the window so only the tray icon
    /// remains.
    /// </summary>
    private void mainForm_Resize(object sender, EventArgs e)
    {
      if (FormWindowState.Minimized == this.WindowState)
      {
          this.Hide();
      }      
    }

    /// <summary>
    /// Starts hidden in the tray unless some argument equals /nohide, compared case-insensitively.
    /// The executable path is also among the arguments scanned.
    /// </summary>
    private void mainForm_Shown(object sender, EventArgs e)
    {
      string[] cmdLine = System.Environment.GetCommandLineArgs();

      foreach (string s in cmdLine)
      {
        if (String.Compare(s, "/nohide", true) == 0)
        {
          this.WindowState = FormWindowState.Normal;
          return;
        }
      }

      this.Hide();
    }

    private void contextMenuRestore_Click(object sender, EventArgs e)
    {
      this.Show();
      this.WindowState = FormWindowState.Normal;
    }

    /// <summary>
    /// Redirects first when enabled and idle, so the printer is left forwarding to the chosen
    /// printer. It then saves both settings stores and sets _exitApplication so OnClosing lets
    /// Application.Exit close the form. Hiding the icon takes it off the tray immediately.
    /// </summary>
    private void contextMenuExit_Click(object sender, EventArgs e)
    {
      if (CapturingEnabled && (Capturing == false))
      {
        RedirectIxneTiaPrinter();
      }

      SavePrinterToCapture();
      SaveAppConfigSettings();

      _exitApplication = true;
      notifyIcon.Visible = false;
      Application.Exit();
    }

    /// <summary>
    /// Ignores a click on the type already selected; otherwise updates the property and then the
    /// menu and radio state.
    /// </summary>
    private void claimsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (DocumentType != DocumentTypes.Claims)
      {
        DocumentType = DocumentTypes.Claims;
        SetMenuItemsToClaims();
      }
    }

    private void statementsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (DocumentType != DocumentTypes.Statements)
      {
        DocumentType = DocumentTypes.Statements;
        SetMenuItemsToStatements();
      }
    }

    /// <summary>
    /// Same toggle-then-save sequence as captureButton_Click.
    /// </summary>
    private void toggleCaptureToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Capturing = !Capturing;
 
      SaveAppConfigSettings();
    }

    /// <summary>
    /// Updates the percentage label and the live opacity; for example, 80 gives "80%" and 0.8.
    /// </summary>
    private void trackBar_Scroll(object sender, EventArgs e)
    {
      transparencyPCT.Text = transparencyTrackBar.Value.ToString() + "%";
      if (_balloonWindow != null)
      {
        _balloonWindow.Opacity = transparencyTrackBar.Value / 100.0;
      }
    }

    /// <summary>
    /// The dialog opens at the current folder. Cancelling leaves the text unchanged; accepting
    /// raises TextChanged, which marks the path dirty.
    /// </summary>
    private void browseButton_Click(object sender, EventArgs e)
    {
      folderBrowserDialog.SelectedPath = captureOutputTextBox.Text;

      if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        captureOutputTextBox.Text = folderBrowserDialog.SelectedPath;
      }
    }

    /// <summary>
    /// Calls NotifyIcon's non-public ShowContextMenu through reflection, so a left click opens the
    /// same menu as a right click. If that method cannot be found, the menu is shown at the cursor
    /// instead.
    /// </summary>
    private void notifyIcon_Click(object sender, MouseEventArgs e)
    {
      MethodInfo mi = typeof(NotifyIcon).GetMethod("ShowContextMenu",
                                                   BindingFlags.Instance | BindingFlags.NonPublic);

      if (mi != null)
        mi.Invoke(notifyIcon, null);
      else
        contextMenuStrip.Show(Cursor.Position);
    }

    private void notifyIcon_DoubleClick(object sender, MouseEventArgs e)
    {
      this.Show();
      this.WindowState = FormWindowState.Normal;
    }

    /// <summary>
    /// Syncs controls with state for the newly selected tab, matching tabs by Name. mainForm_Load
    /// also calls it.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (tabControl.SelectedTab.Name == capturedFilesTabPage.Name)
      {
        // select path for fsw
        if (Directory.Exists(captureOutputTextBox.Text))
        {
          // Re-aimed only when the folder exists, because FileSystemWatcher.Path throws for a
          // directory that does not exist.
          fileSystemWatcher.Path = captureOutputTextBox.Text;
        }

        // fill the two list boxes with the contents of path using names of claims and statements
        RefreshCapturedFilesBoxes(fileSystemWatcher.Path);
      }
      else if (tabControl.SelectedTab.Name == settingsTabPage.Name)
      {
        // Both branches leave the printer combo enabled.
        if (CapturingEnabled)
        {
          capturingEnabledRadio.Checked = true;
          capturingDisabledRadio.Checked = false;
          printersToCaptureCombo.Enabled = true;
        }
        else
        {
          capturingDisabledRadio.Checked = true;
          capturingEnabledRadio.Checked = false;
          printersToCaptureCombo.Enabled = true;
        }
      }
      else if (tabControl.SelectedTab.Name == statusTabPage.Name)
      {
        if (CapturingEnabled)
        {
          if (Capturing)
          {
            captureStatusLabel.Text = PrintingMessage;
          }
          else
          {
            captureStatusLabel.Text = NotPrintingMessage;
          }
        }
        else
        {
          captureStatusLabel.Text = CaptureDisabledMessage;
          captureButton.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Persists the choice immediately, then redirects the named printer again only when capturing
    /// is enabled and idle.
    /// </summary>
    private void printersToCaptureCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
      SavePrinterToCapture();

      // if not currently capturing and change printers, redo the redirection
      if (CapturingEnabled && (Capturing == false))
      {
        RedirectIxneTiaPrinter();
      }
    }

    /// <summary>
    /// CheckedChanged also fires for the radio being unchecked; the guard acts only for the newly
    /// checked one. Captions change by word replacement, so "Stop Printing Statements" becomes
    /// "Stop Printing Claims" with its Start/Stop wording intact.
    /// </summary>
    private void captureClaimsRadio_CheckedChanged(object sender, EventArgs e)
    {
      if (captureClaimsRadio.Checked == true)
      {
        DocumentType = DocumentTypes.Claims;

        captureButton.Text = captureButton.Text.Replace(DocumentTypes.Statements.ToString(), DocumentTypes.Claims.ToString());
        captureStatusLabel.Text = captureStatusLabel.Text.Replace(DocumentTypes.Statements.ToString(), DocumentTypes.Claims.ToString());
        if (_balloonWindow != null)
        {
          _balloonWindow.StatusText = _balloonWindow.StatusText.Replace(DocumentTypes.Statements.ToString(), DocumentTypes.Claims.ToString());
        }
      }
    }

    /// <summary>
    /// Mirror of captureClaimsRadio_CheckedChanged for Statements.
    /// </summary>
    private void captureStatementsRadio_CheckedChanged(object sender, EventArgs e)
    {
      if (captureStatementsRadio.Checked == true)
      {
        DocumentType = DocumentTypes.Statements;

        captureButton.Text = captureButton.Text.Replace(DocumentTypes.Claims.ToString(), DocumentTypes.Statements.ToString());
        captureStatusLabel.Text = captureStatusLabel.Text.Replace(DocumentTypes.Claims.ToString(), DocumentTypes.Statements.ToString());
        if (_balloonWindow != null)
        {
          _balloonWindow.StatusText = _balloonWindow.StatusText.Replace(DocumentTypes.Claims.ToString(), DocumentTypes.Statements.ToString());
        }
      }
    }
    /// <summary>
    /// Each time the tray menu opens, rebuilds the check marks, the toggle caption and the item
    /// visibility from current state, so changes made in the form show up.
    /// </summary>
    private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      switch (DocumentType)
      {
        case DocumentTypes.Claims:
          SetMenuItemsToClaims();
          break;
        case DocumentTypes.Statements:
          SetMenuItemsToStatements();
          break;
      }
      if (Capturing == true)
      {
        toggleCaptureToolStripMenuItem.Text = StopPrintingMessage;
      }
      else
      {
        toggleCaptureToolStripMenuItem.Text = StartPrintingMessage;
      }

      separatorMenuItem.Visible = CapturingEnabled;
      toggleCaptureToolStripMenuItem.Visible = CapturingEnabled;
    }

    /// <summary>
    /// _balloonWindow is non-null whenever Capturing is true, because capture turns on only after
    /// StartCapturingPrintJobs has created it.
    /// </summary>
    private void showHintCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (showHintCheckBox.Checked)
      {
        if (Capturing)
        {
          _balloonWindow.ShowStarted(PrintingMessage);
        }
      }
      else if (_balloonWindow != null)
      {
        _balloonWindow.Hide();
      }
    }

    /// <summary>
    /// Opens the selected PDF with its shell association. A missing file and a missing reader
    /// produce the same message.
    /// </summary>
    private void listBox_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      ListBox lb = (ListBox)sender;
      if (lb.SelectedIndex >= 0)
      {
        string fileName = Path.Combine(captureOutputTextBox.Text, lb.SelectedItem.ToString());
        try
        {
          Process.Start(fileName);
        }
        catch (System.ComponentModel.Win32Exception)
        {
          MessageBox.Show("Either the specified file has been removed or a PDF reader application has not been installed.", "Error Opening File");
        }
        catch (FileNotFoundException)
        {
          MessageBox.Show("Either the specified file has been removed or a PDF reader application has not been installed.", "Error Opening File");
        }
      }
    }

    /// <summary>
    /// Only the newly checked radio acts. tabControl_SelectedIndexChanged also sets these radios,
    /// which runs the setter body again only when the value differs or on a first run.
    /// </summary>
    private void capturingDisabledRadio_CheckedChanged(object sender, EventArgs e)
    {
      if (capturingDisabledRadio.Checked)
      {
        CapturingEnabled = false;
      }
    }

    private void capturingEnabledRadio_CheckedChanged(object sender, EventArgs e)
    {
      if (capturingEnabledRadio.Checked)
      {
        CapturingEnabled = true;
      }
    }

    /// <summary>
    /// Paths from both lists are collected before anything is deleted. Each failed delete shows a
    /// message and the loop moves on. The watcher's Deleted event then refreshes the lists.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
      List<string> fileList = new List<string>();

      foreach (object item in claimsListBox.SelectedItems)
      {
        fileList.Add(Path.Combine(captureOutputTextBox.Text, item.ToString()));
      }
      foreach (object item in statementsListBox.SelectedItems)
      {
        fileList.Add(Path.Combine(captureOutputTextBox.Text, item.ToString()));
      }


      foreach (string fileName in fileList)
      {
        try
        {
          File.Delete(fileName);
        }
        catch (Exception)
        {
          MessageBox.Show("File " + fileName + " not found.", "Error Deleting File");
        }
      }
    }

    /// <summary>
    /// Writes both registry values once per edit, when focus leaves the box, using the dirty flag
    /// that TextChanged sets. AppSettings.dat catches up at the next SaveAppConfigSettings.
    /// </summary>
    private void captureOutputTextBox_Validated(object sender, EventArgs e)
    {
      if (_isOutputPathDirty == true)
      {
        StoreOutputFileNameToIxneTiaKey(captureOutputTextBox.Text);
        StoreOutputFilePathToApexWinKey(captureOutputTextBox.Text);
        _isOutputPathDirty = false;
      }
    }

    private void captureOutputTextBox_TextChanged(object sender, EventArgs e)
    {
      _isOutputPathDirty = true;
    }

    /// <summary>
    /// The watcher filters on *.pdf and raises events on the UI thread through SynchronizingObject,
    /// so these handlers can touch the list boxes directly.
    /// </summary>
    private void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
    {
      RefreshCapturedFilesBoxes(e.FullPath);
    }

    private void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
    {
      RefreshCapturedFilesBoxes(e.FullPath);
    }

    private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
    {
      RefreshCapturedFilesBoxes(e.FullPath);
    }

    #endregion

    #region Private Members

    /// <summary>
    /// Filled only by SaveAppConfigSettings, and replaced by LoadAppConfigSettings when a file is
    /// read.
    /// </summary>
    private AppConfigSettings appConfig = new AppConfigSettings();
    private BalloonWindow _balloonWindow;
    /// <summary>
    /// Set by Exit and by session end; while it is false, OnClosing cancels the close.
    /// </summary>
    private bool _exitApplication;
    private bool _capturing;
    private bool _capturingEnabled;
    /// <summary>
    /// The constructor overwrites this initializer before any other use.
    /// </summary>
    private bool _isFirstRun = true;
    private DocumentTypes _documentType;
    /// <summary>
    /// Set by any text change and cleared once Validated has written the registry.
    /// </summary>
    private bool _isOutputPathDirty;

    #endregion

  }
}
