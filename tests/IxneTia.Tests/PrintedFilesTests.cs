/*
 * Tests the Printed Files tab. It writes PDF files into the output folder and checks that the
 * claims and statements lists show only the matching names. The lists follow files added or
 * deleted on disk, and the delete button removes what is selected in both lists. A double-click on
 * a listed file that no longer exists shows a message box.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace IxneTia.Tests
{
  public class PrintedFilesTests : MainFormFixture
  {
    /// <summary>
    /// The files are written after Start, which has created the output folder, and before the tab
    /// is selected and messages are pumped.
    /// </summary>
    private void OpenPrintedFilesTab(params string[] files)
    {
      Start();
      foreach (string file in files)
        File.WriteAllText(Path.Combine(OutputFolder, file), "%PDF");
      Get<TabControl>("tabControl").SelectedTab = Get<TabPage>("capturedFilesTabPage");
      Application.DoEvents();
    }

    [Test]
    public void PrintedFiles_ListsClaimsAndStatements_FollowsTheFolder_AndDeletesTheSelected()
    {
      // Only C_1.pdf is expected as a claim and S_1.pdf as a statement; X_1.pdf and C_1.txt are
      // written to show that other prefixes and extensions stay out of both lists.
      OpenPrintedFilesTab("C_1.pdf", "S_1.pdf", "X_1.pdf", "C_1.txt");
      ListBox claims = Get<ListBox>("claimsListBox");
      ListBox statements = Get<ListBox>("statementsListBox");

      Assert.That(claims.Items, Is.EqualTo(new[] { "C_1.pdf" }));
      Assert.That(statements.Items, Is.EqualTo(new[] { "S_1.pdf" }));

      File.WriteAllText(Path.Combine(OutputFolder, "C_2.pdf"), "%PDF");
      // Eventually pumps messages, because the new file reaches the list only through the file
      // system watcher's events.
      Assert.That(Eventually(() => claims.Items.Count == 2), Is.True, "the list follows a new file");

      // Index 1 is the newly added C_2.pdf, so the delete should leave C_1.pdf, X_1.pdf and
      // C_1.txt, as the next assertion expects.
      claims.SelectedIndex = 1;
      statements.SelectedIndex = 0;
      Click("deleteButton");

      Assert.That(Directory.GetFiles(OutputFolder).Select(Path.GetFileName), Is.EquivalentTo(new[] { "C_1.pdf", "X_1.pdf", "C_1.txt" }));
      Assert.That(Eventually(() => claims.Items.Count == 1 && statements.Items.Count == 0), Is.True, "the lists follow the deletion");
    }

    [Test]
    public void PrintedFile_DoubleClick_SaysSoWhenItCannotBeOpened()
    {
      OpenPrintedFilesTab("C_1.pdf");
      ListBox claims = Get<ListBox>("claimsListBox");
      claims.SelectedIndex = 0;
      // The file is removed after it is selected, so the double-click handler finds it missing and
      // reports that through a message box.
      File.Delete(Path.Combine(OutputFolder, "C_1.pdf"));

      Assert.That(MessageBoxesDuring(() => Raise(claims, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0))),
        Is.EqualTo(new[] { "Either the specified file has been removed or a PDF reader application has not been installed." }));
    }
  }
}
