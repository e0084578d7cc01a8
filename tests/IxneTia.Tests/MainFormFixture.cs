using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace IxneTia.Tests
{
  /// <summary>
  /// Each test runs in a folder of its own, where IxneTia has just been installed as
  /// stubs/install.sh installs it, and starts MainForm as Program does.
  /// </summary>
  public abstract class MainFormFixture
  {
    protected const string IxneTiaKey = @"HKEY_CURRENT_USER\Software\IxneTia";
    protected const string FirstRunKey = @"HKEY_LOCAL_MACHINE\Software\Apex EDI Inc";
    protected static readonly Color PrintingColor = Color.FromArgb(30, 109, 133);
    protected static readonly Color NotPrintingColor = Color.FromArgb(167, 23, 25);

    protected string OutputFolder;
    protected MainForm Form;
    protected readonly List<Exception> ThreadExceptions = new List<Exception>();

    [SetUp]
    public void InstallInNewFolder()
    {
      // A fresh folder per test keeps relative files such as AppSettings.dat from leaking between
      // tests.
      Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
      OutputFolder = Path.Combine(Environment.CurrentDirectory, "output");
      // On a machine named PC1, OutputFileIn("out", "C") gives out\C_PC1_%05d.pdf.
      Registry.SetValue(IxneTiaKey, "OutputFile", OutputFileIn(OutputFolder, "C"));
      Registry.SetValue(FirstRunKey, "FirstRun", 1);
      ThreadExceptions.Clear();
      // Exceptions in event handlers go to ThreadException instead of failing the test, so they
      // are collected here and checked in teardown.
      Application.ThreadException += RecordThreadException;
    }

    [TearDown]
    public void CloseForms()
    {
      // Unsubscribe so handlers do not pile up across tests.
      Application.ThreadException -= RecordThreadException;
      // Get reads from Form, so this runs only when a test started one; disposing the watcher
      // first stops its events during teardown.
      if (Form != null)
        Get<FileSystemWatcher>("fileSystemWatcher").Dispose();
      // Copied first, because disposing a form removes it from OpenForms while it is being
      // enumerated.
      foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        form.Dispose();
      Form = null;
      Assert.That(ThreadExceptions, Is.Empty, "exceptions raised in the form's event handlers");
    }

    private void RecordThreadException(object sender, ThreadExceptionEventArgs e)
    {
      ThreadExceptions.Add(e.Exception);
    }

    protected static string OutputFileIn(string folder, string prefix)
    {
      return Path.Combine(folder, prefix + "_" + Environment.MachineName + "_%05d.pdf");
    }

    /// <summary>Starts MainForm as Program.Main does: shown, it loads and hides itself to the tray.</summary>
    protected void Start()
    {
      Form = new MainForm();
      Form.Show();
      Application.DoEvents();
    }

    /// <summary>Starts MainForm and picks Enabled for printer capturing on the Settings tab it opens on.</summary>
    protected void StartWithCapturingEnabled()
    {
      Start();
      Click("capturingEnabledRadio");
    }

    protected T Get<T>(string field)
    {
      return GetField<T>(Form, field);
    }

    protected static T GetField<T>(object owner, string field)
    {
      // Throws NullReferenceException if no such private instance field exists.
      return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>Raises an event of a control or component through its On... method, as a user's action does.</summary>
    protected static void Raise(object target, string method, EventArgs e)
    {
      // The overload is matched on the runtime type of e, so e must be exactly the parameter type
      // the method declares.
      target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
        .Invoke(target, new object[] { e });
      Application.DoEvents();
    }

    protected void Click(string field)
    {
      Raise(Get<object>(field), "OnClick", EventArgs.Empty);
    }

    protected string Text(string field)
    {
      return Get<Control>(field).Text;
    }

    protected static Color IconColor(Icon icon)
    {
      return icon.ToBitmap().GetPixel(8, 8);
    }

    /// <summary>Runs an action, closing each message box it shows; returns their texts.</summary>
    protected static List<string> MessageBoxesDuring(Action action)
    {
      List<string> texts = new List<string>();
      // This timer ticks only while messages are pumped, as they are during a modal message box.
      using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
      {
        timer.Tick += delegate
        {
          foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
          {
            texts.Add(GetField<string>(box, "msgbox_text"));
            box.Close();
          }
        };
        timer.Start();
        action();
      }
      return texts;
    }

    /// <summary>Pumps messages until the condition holds, as the file system watcher reports through them.</summary>
    protected static bool Eventually(Func<bool> condition)
    {
      DateTime end = DateTime.Now.AddSeconds(10);
      while (!condition() && DateTime.Now < end)
      {
        Application.DoEvents();
        Thread.Sleep(50);
      }
      // Checked once more so a condition met at the deadline still counts.
      return condition();
    }
  }
}
