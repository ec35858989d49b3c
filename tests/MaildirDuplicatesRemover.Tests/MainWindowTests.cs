/*
 * Tests the main window through reflection and its named controls. One test calls the private
 * NormalizeCharacters directly. The others build throwaway Maildir trees under the temp folder,
 * type a path, click the remove button, and then check the files, list box and status label. Each
 * tree is deleted in a finally block, so cleanup runs even when an assertion fails.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MaildirDuplicatesRemover
{
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the result back from the arguments array, where reflection stores any value the
        /// method writes to a ref or out parameter.
        /// </summary>
        static string Normalize(MainWindow window, string text)
        {
            object[] arguments = new object[] { text };
            typeof(MainWindow).GetMethod("NormalizeCharacters", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, arguments);
            return (string)arguments[0];
        }

        [Fact]
        public void NormalizeCharactersDecodesByItsBranchRules()
        {
            using (MainWindow window = new MainWindow())
            {
                // Quoted-printable decodes and CRLF becomes LF only when a UTF-8 charset appears
                // in the text. An ampersand sequence decodes inside a dot-prefixed folder name but
                // not on its own.
                Assert.Equal("charset=UTF-8\nCafé", Normalize(window, "charset=UTF-8\r\nCaf=C3=A9"));
                Assert.Equal("Caf=C3=A9", Normalize(window, "Caf=C3=A9"));
                Assert.Equal(".Entwürfe", Normalize(window, ".Entw&APw-rfe"));
                Assert.Equal("&APw-", Normalize(window, "&APw-"));
            }
        }

        static MainWindow RemoveDuplicates(string maildir)
        {
            MainWindow window = new MainWindow();
            // PerformClick raises Click only when the button can be selected, which needs the form
            // to be visible; the caller must dispose the returned window.
            window.Show();
            window.Controls.Find("maildirTextBox", true)[0].Text = maildir;
            ((Button)window.Controls.Find("removeButton", true)[0]).PerformClick();
            return window;
        }

        /// <summary>
        /// Creates missing parent folders and returns the full path for later existence checks.
        /// </summary>
        static string Write(string maildir, string path, string text)
        {
            path = Path.Combine(maildir, path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void RemoveDuplicatesDeletesLaterCopiesWithinEachMailFolder()
        {
            string maildir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                string drafts = ".Entw&APw-rfe";
                // Both copies of "everywhere" stay because folders are compared separately.
                // new/3.x repeats cur/2.x, new/5.x matches cur/4.x once decoded, and drafts
                // cur/3.x repeats cur/2.x.
                string[] kept =
                {
                    Write(maildir, "cur/1.x", "Subject: everywhere"),
                    Write(maildir, "cur/2.x", "Subject: twice"),
                    Write(maildir, "cur/4.x", "Content-Type: text/plain; charset=utf-8\n\nCaf=C3=A9"),
                    Write(maildir, "cur/6.x", "Subject: unique"),
                    Write(maildir, drafts + "/cur/1.x", "Subject: everywhere"),
                    Write(maildir, drafts + "/cur/2.x", "Subject: draft"),
                };
                string[] duplicates =
                {
                    Write(maildir, "new/3.x", "Subject: twice"),
                    Write(maildir, "new/5.x", "Content-Type: text/plain; charset=utf-8\n\nCafé"),
                    Write(maildir, drafts + "/cur/3.x", "Subject: draft"),
                };

                using (MainWindow window = RemoveDuplicates(maildir))
                {
                    Assert.All(kept, path => Assert.True(File.Exists(path), path));
                    Assert.All(duplicates, path => Assert.False(File.Exists(path), path));
                    // Removed paths are relative to the Maildir root, with folder names decoded.
                    Assert.Equal(new[] { Path.Combine("new", "3.x"), Path.Combine("new", "5.x"), Path.Combine(".Entwürfe", "cur", "3.x") },
                        ((ListBox)window.Controls.Find("removedListBox", true)[0]).Items.Cast<string>());
                    Assert.Equal("3 duplicates removed from 9 messages.", window.Controls.Find("statusLabel", true)[0].Text);
                }
            }
            finally
            {
                Directory.Delete(maildir, true);
            }
        }

        [Fact]
        public void RemoveDuplicatesReadsNothingWithoutAnExistingFolder()
        {
            string maildir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // The two identical messages would show any wrong deletion, since the chosen
                // folder does not exist.
                string[] messages = { Write(maildir, "cur/1.x", "Subject: twice"), Write(maildir, "cur/2.x", "Subject: twice") };
                string missing = Path.Combine(maildir, "missing");

                using (MainWindow window = RemoveDuplicates(missing))
                {
                    Assert.Equal("The folder " + missing + " does not exist.", window.Controls.Find("statusLabel", true)[0].Text);
                    window.Controls.Find("maildirTextBox", true)[0].Text = "";
                    ((Button)window.Controls.Find("removeButton", true)[0]).PerformClick();
                    Assert.Equal("Choose a Maildir folder first.", window.Controls.Find("statusLabel", true)[0].Text);
                    Assert.Empty(((ListBox)window.Controls.Find("removedListBox", true)[0]).Items);
                    Assert.All(messages, path => Assert.True(File.Exists(path), path));
                }
            }
            finally
            {
                Directory.Delete(maildir, true);
            }
        }
    }
}
