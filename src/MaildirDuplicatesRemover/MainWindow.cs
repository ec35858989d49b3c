using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MaildirDuplicatesRemover
{
    public partial class MainWindow : Form
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Updates the path box only when the user confirms with OK. Cancelling leaves the current
        /// path as it is.
        /// </summary>
        void browseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    maildirTextBox.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Removes messages whose normalized text is identical to an earlier one in the same
        /// folder, keeping the first in file-name order. The removed files are listed by their path
        /// relative to the chosen root.
        /// </summary>
        void removeButton_Click(object sender, EventArgs e)
        {
            string maildir = maildirTextBox.Text;
            // Cleared before the input checks so results from an earlier run never stay on screen
            // beside a new error message.
            removedListBox.Items.Clear();
            // An empty path is reported separately. Directory.Exists would also return false for
            // it, but the message would then name an empty folder.
            if (maildir.Length == 0)
            {
                statusLabel.Text = "Choose a Maildir folder first.";
                return;
            }
            if (!Directory.Exists(maildir))
            {
                statusLabel.Text = "The folder " + maildir + " does not exist.";
                return;
            }
            // The recursive listing returns every subdirectory but not the root itself. The root
            // is inserted at position 0 so a Maildir that holds cur and new directly is scanned
            // first.
            List<string> folders = new List<string>(Directory.GetDirectories(maildir, "*", SearchOption.AllDirectories));
            folders.Insert(0, maildir);
            int messages = 0;
            int removed = 0;
            using (MD5 md5 = MD5.Create())
            {
                foreach (string folder in folders)
                {
                    // Only folders with a cur subdirectory are scanned. A folder that has new but
                    // no cur is skipped entirely, including its new messages.
                    if (!Directory.Exists(Path.Combine(folder, "cur")))
                    {
                        continue;
                    }
                    List<string> files = new List<string>(Directory.GetFiles(Path.Combine(folder, "cur")));
                    if (Directory.Exists(Path.Combine(folder, "new")))
                    {
                        files.AddRange(Directory.GetFiles(Path.Combine(folder, "new")));
                    }
                    // Sorts by bare file name in ordinal order, mixing cur and new together. The
                    // first file in that order is the one kept. Any later file with the same
                    // normalized content is deleted, so the choice of survivor does not depend on
                    // which folder or enumeration order a file came from.
                    files.Sort((a, b) => string.CompareOrdinal(Path.GetFileName(a), Path.GetFileName(b)));
                    // A fresh set for every folder, so duplicates are only detected within one
                    // folder's cur and new. Identical messages in two different folders are both
                    // kept.
                    HashSet<string> hashes = new HashSet<string>();
                    foreach (string file in files)
                    {
                        // Counts every file read, duplicates included, so the final total is the
                        // number of messages examined, not the number kept.
                        messages++;
                        // File.ReadAllText detects UTF-8 or UTF-16 from a byte order mark and
                        // otherwise decodes as UTF-8. Bytes that are not valid UTF-8 become
                        // replacement characters, which can make different files read as the same
                        // text.
                        string text = File.ReadAllText(file);
                        NormalizeCharacters(ref text);
                        // HashSet.Add returns false when the hash is already present, which marks
                        // this file as a duplicate. The hash covers the normalized text re-encoded
                        // as UTF-8, not the raw file bytes. Files with different bytes can
                        // therefore match once normalization and decoding make them equal. The one
                        // MD5 instance is reused, and each ComputeHash call stands alone.
                        if (!hashes.Add(Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(text)))))
                        {
                            // Deletion happens as soon as a duplicate is found. If a later read or
                            // delete throws, the exception leaves this handler. Files already
                            // deleted stay deleted, and the status label is not updated.
                            File.Delete(file);
                            removed++;
                            // Builds the display name relative to the chosen root. For example,
                            // root "C:\Mail" and file "C:\Mail\.Work\cur\123" give
                            // ".Work\cur\123". TrimStart removes the separator left after cutting
                            // the root prefix. If the root already ends with a separator, nothing
                            // is trimmed.
                            string name = file.Substring(maildir.Length).TrimStart(Path.DirectorySeparatorChar);
                            // The display name goes through the same normalization as message
                            // text, so the list can show a name that differs from the file on
                            // disk.
                            NormalizeCharacters(ref name);
                            removedListBox.Items.Add(name);
                        }
                    }
                }
            }
            // For example, 120 files read with 7 deletions reports "7 duplicates removed from 120
            // messages."
            statusLabel.Text = removed + " duplicates removed from " + messages + " messages.";
        }

        /// <summary>
        /// Rewrites text in place so that copies differing only in the patterns below hash alike.
        /// It is used both on message bodies before hashing and on file names before they are
        /// shown. Every exception is swallowed. Because each step assigns back to the ref
        /// parameter, a failure part way through leaves the replacements already done applied and
        /// skips the rest.
        /// </summary>
        void NormalizeCharacters(ref string text)
        {
            try
            {
                // Picks one of two rewrite tables. The first is used when either of two markers
                // appears anywhere in the text, ignoring case. The second is used only when
                // neither marker appears. Text that passes neither the branch test nor the token
                // check inside it comes back unchanged.
                bool markersAbsent = text.IndexOf(StringTable.Store.Get(34874), 0, StringComparison.OrdinalIgnoreCase) < 0 && text.IndexOf(StringTable.Store.Get(34895), 0, StringComparison.OrdinalIgnoreCase) < 0;
                if (!markersAbsent)
                {
                    // This check is case-sensitive, unlike the marker test above. A text that has
                    // a marker but lacks this token is left untouched and does not fall through to
                    // the second table.
                    bool tokenAbsent = text.IndexOf(StringTable.Store.Get(34906), 0) < 0;
                    if (!tokenAbsent)
                    {
                        // The replacements run in sequence, each on the output of the one before.
                        // A later pattern can therefore match text produced by an earlier one, so
                        // reordering these lines can change the result. Replacing with the empty
                        // string deletes every occurrence.
                        text = text.Replace(StringTable.Store.Get(34909), "");
                        text = text.Replace(StringTable.Store.Get(34922), StringTable.Store.Get(34935));
                        text = text.Replace(StringTable.Store.Get(34938), StringTable.Store.Get(34951));
                        text = text.Replace(StringTable.Store.Get(34954), StringTable.Store.Get(34967));
                        text = text.Replace(StringTable.Store.Get(34970), StringTable.Store.Get(34983));
                        text = text.Replace(StringTable.Store.Get(34986), StringTable.Store.Get(34999));
                        text = text.Replace(StringTable.Store.Get(35002), StringTable.Store.Get(35015));
                        text = text.Replace(StringTable.Store.Get(35018), StringTable.Store.Get(35031));
                        text = text.Replace(StringTable.Store.Get(35034), StringTable.Store.Get(35047));
                        text = text.Replace(StringTable.Store.Get(35050), StringTable.Store.Get(35063));
                        text = text.Replace(StringTable.Store.Get(35066), StringTable.Store.Get(35079));
                        text = text.Replace(StringTable.Store.Get(35082), StringTable.Store.Get(35095));
                        text = text.Replace(StringTable.Store.Get(35098), StringTable.Store.Get(35111));
                        text = text.Replace(StringTable.Store.Get(35114), "");
                        text = text.Replace(StringTable.Store.Get(35127), StringTable.Store.Get(35140));
                        text = text.Replace(StringTable.Store.Get(35143), StringTable.Store.Get(35156));
                        text = text.Replace(StringTable.Store.Get(35159), StringTable.Store.Get(35172));
                        text = text.Replace(StringTable.Store.Get(35175), StringTable.Store.Get(35188));
                        text = text.Replace(StringTable.Store.Get(35191), StringTable.Store.Get(35204));
                        text = text.Replace(StringTable.Store.Get(35207), StringTable.Store.Get(35220));
                        text = text.Replace(StringTable.Store.Get(35223), StringTable.Store.Get(35236));
                        text = text.Replace(StringTable.Store.Get(35239), StringTable.Store.Get(35252));
                        text = text.Replace(StringTable.Store.Get(35255), StringTable.Store.Get(35268));
                        text = text.Replace(StringTable.Store.Get(35271), StringTable.Store.Get(35284));
                        text = text.Replace(StringTable.Store.Get(35287), StringTable.Store.Get(35300));
                        text = text.Replace(StringTable.Store.Get(35303), StringTable.Store.Get(35316));
                        text = text.Replace(StringTable.Store.Get(35319), StringTable.Store.Get(35332));
                        text = text.Replace(StringTable.Store.Get(35335), StringTable.Store.Get(35348));
                        text = text.Replace(StringTable.Store.Get(35351), StringTable.Store.Get(35364));
                        text = text.Replace(StringTable.Store.Get(35367), StringTable.Store.Get(35380));
                        text = text.Replace(StringTable.Store.Get(35383), StringTable.Store.Get(35396));
                        text = text.Replace(StringTable.Store.Get(35399), StringTable.Store.Get(35412));
                        text = text.Replace(StringTable.Store.Get(35415), StringTable.Store.Get(35428));
                        text = text.Replace(StringTable.Store.Get(35431), StringTable.Store.Get(35444));
                        text = text.Replace(StringTable.Store.Get(35447), StringTable.Store.Get(35460));
                        text = text.Replace(StringTable.Store.Get(35463), StringTable.Store.Get(35476));
                        text = text.Replace(StringTable.Store.Get(35479), StringTable.Store.Get(35492));
                        text = text.Replace(StringTable.Store.Get(35495), StringTable.Store.Get(35508));
                        text = text.Replace(StringTable.Store.Get(35511), StringTable.Store.Get(35524));
                        text = text.Replace(StringTable.Store.Get(35527), StringTable.Store.Get(35540));
                        text = text.Replace(StringTable.Store.Get(35543), StringTable.Store.Get(35556));
                        text = text.Replace(StringTable.Store.Get(35559), StringTable.Store.Get(35572));
                        text = text.Replace(StringTable.Store.Get(35575), StringTable.Store.Get(35588));
                        text = text.Replace(StringTable.Store.Get(35591), StringTable.Store.Get(35604));
                        text = text.Replace(StringTable.Store.Get(35607), StringTable.Store.Get(35620));
                        text = text.Replace(StringTable.Store.Get(35623), StringTable.Store.Get(35636));
                        text = text.Replace(StringTable.Store.Get(35639), StringTable.Store.Get(35652));
                        text = text.Replace(StringTable.Store.Get(35655), StringTable.Store.Get(35668));
                        text = text.Replace(StringTable.Store.Get(35671), StringTable.Store.Get(35684));
                        text = text.Replace(StringTable.Store.Get(35687), StringTable.Store.Get(35700));
                        text = text.Replace(StringTable.Store.Get(35703), StringTable.Store.Get(35716));
                        text = text.Replace(StringTable.Store.Get(35719), StringTable.Store.Get(35732));
                        text = text.Replace(StringTable.Store.Get(35735), StringTable.Store.Get(35748));
                        text = text.Replace(StringTable.Store.Get(35751), StringTable.Store.Get(35764));
                        text = text.Replace(StringTable.Store.Get(35767), StringTable.Store.Get(35780));
                        text = text.Replace(StringTable.Store.Get(35783), "");
                        text = text.Replace(StringTable.Store.Get(35796), StringTable.Store.Get(35809));
                        text = text.Replace(StringTable.Store.Get(35812), StringTable.Store.Get(35825));
                        text = text.Replace(StringTable.Store.Get(35828), StringTable.Store.Get(35841));
                        text = text.Replace(StringTable.Store.Get(35844), StringTable.Store.Get(35857));
                        text = text.Replace(StringTable.Store.Get(35860), StringTable.Store.Get(35873));
                        text = text.Replace(StringTable.Store.Get(35876), StringTable.Store.Get(35889));
                        text = text.Replace(StringTable.Store.Get(35892), StringTable.Store.Get(35905));
                        text = text.Replace(StringTable.Store.Get(35908), StringTable.Store.Get(35921));
                        text = text.Replace(StringTable.Store.Get(35924), StringTable.Store.Get(35937));
                        text = text.Replace(StringTable.Store.Get(35940), StringTable.Store.Get(35953));
                        text = text.Replace(StringTable.Store.Get(35956), StringTable.Store.Get(35969));
                        text = text.Replace(StringTable.Store.Get(35972), StringTable.Store.Get(35985));
                        text = text.Replace(StringTable.Store.Get(35988), StringTable.Store.Get(36001));
                        text = text.Replace(StringTable.Store.Get(36004), StringTable.Store.Get(36017));
                        text = text.Replace(StringTable.Store.Get(36020), StringTable.Store.Get(36033));
                        text = text.Replace(StringTable.Store.Get(36036), StringTable.Store.Get(36049));
                        text = text.Replace(StringTable.Store.Get(36052), StringTable.Store.Get(36065));
                        text = text.Replace(StringTable.Store.Get(36068), StringTable.Store.Get(36081));
                        text = text.Replace(StringTable.Store.Get(36084), StringTable.Store.Get(36097));
                        text = text.Replace(StringTable.Store.Get(36100), StringTable.Store.Get(36113));
                        text = text.Replace(StringTable.Store.Get(36116), StringTable.Store.Get(36129));
                        text = text.Replace(StringTable.Store.Get(36132), StringTable.Store.Get(36145));
                        text = text.Replace(StringTable.Store.Get(36148), StringTable.Store.Get(36161));
                        text = text.Replace(StringTable.Store.Get(36164), StringTable.Store.Get(36177));
                        text = text.Replace(StringTable.Store.Get(36180), StringTable.Store.Get(36193));
                        text = text.Replace(StringTable.Store.Get(36196), StringTable.Store.Get(36209));
                        text = text.Replace(StringTable.Store.Get(36212), StringTable.Store.Get(36225));
                        text = text.Replace(StringTable.Store.Get(36228), StringTable.Store.Get(36241));
                        text = text.Replace(StringTable.Store.Get(36244), StringTable.Store.Get(36257));
                        text = text.Replace(StringTable.Store.Get(36260), StringTable.Store.Get(36273));
                        text = text.Replace(StringTable.Store.Get(36276), StringTable.Store.Get(36289));
                        text = text.Replace(StringTable.Store.Get(36292), StringTable.Store.Get(36305));
                        text = text.Replace(StringTable.Store.Get(36308), StringTable.Store.Get(36321));
                        text = text.Replace(StringTable.Store.Get(36324), StringTable.Store.Get(36337));
                        text = text.Replace(StringTable.Store.Get(36340), StringTable.Store.Get(36353));
                        text = text.Replace(StringTable.Store.Get(36356), StringTable.Store.Get(36369));
                        text = text.Replace(StringTable.Store.Get(36372), StringTable.Store.Get(36385));
                        text = text.Replace(StringTable.Store.Get(36388), StringTable.Store.Get(36401));
                        text = text.Replace(StringTable.Store.Get(36404), StringTable.Store.Get(36417));
                        text = text.Replace(StringTable.Store.Get(36420), StringTable.Store.Get(36433));
                        text = text.Replace(StringTable.Store.Get(36436), StringTable.Store.Get(36455));
                        text = text.Replace(StringTable.Store.Get(36458), "");
                        text = text.Replace(StringTable.Store.Get(36477), "");
                        text = text.Replace(StringTable.Store.Get(6688), StringTable.Store.Get(26461));
                    }
                }
                else
                {
                    bool otherTokenAbsent = text.IndexOf(StringTable.Store.Get(36480), 0) <= 0;
                    if (!otherTokenAbsent)
                    {
                        // Many outputs in this table are the same entries the first table writes.
                        // Texts that reach either branch end up in a shared set of forms, so their
                        // hashes can match.
                        text = text.Replace(StringTable.Store.Get(36483), StringTable.Store.Get(36477));
                        text = text.Replace(StringTable.Store.Get(36494), StringTable.Store.Get(35700));
                        text = text.Replace(StringTable.Store.Get(36505), StringTable.Store.Get(35716));
                        text = text.Replace(StringTable.Store.Get(36516), StringTable.Store.Get(35732));
                        text = text.Replace(StringTable.Store.Get(36527), StringTable.Store.Get(35748));
                        text = text.Replace(StringTable.Store.Get(36538), StringTable.Store.Get(35764));
                        text = text.Replace(StringTable.Store.Get(36549), StringTable.Store.Get(35780));
                        text = text.Replace(StringTable.Store.Get(36560), StringTable.Store.Get(35809));
                        text = text.Replace(StringTable.Store.Get(36571), StringTable.Store.Get(35825));
                        text = text.Replace(StringTable.Store.Get(36582), StringTable.Store.Get(35841));
                        text = text.Replace(StringTable.Store.Get(36593), StringTable.Store.Get(35857));
                        text = text.Replace(StringTable.Store.Get(36604), StringTable.Store.Get(35873));
                        text = text.Replace(StringTable.Store.Get(36615), "");
                        text = text.Replace(StringTable.Store.Get(36626), StringTable.Store.Get(35937));
                        text = text.Replace(StringTable.Store.Get(36637), StringTable.Store.Get(35953));
                        text = text.Replace(StringTable.Store.Get(36648), StringTable.Store.Get(35969));
                        text = text.Replace(StringTable.Store.Get(36659), StringTable.Store.Get(35985));
                        text = text.Replace(StringTable.Store.Get(36670), StringTable.Store.Get(36001));
                        text = text.Replace(StringTable.Store.Get(36681), StringTable.Store.Get(36017));
                        text = text.Replace(StringTable.Store.Get(36692), "");
                        text = text.Replace(StringTable.Store.Get(36703), StringTable.Store.Get(36049));
                        text = text.Replace(StringTable.Store.Get(36714), StringTable.Store.Get(36065));
                        text = text.Replace(StringTable.Store.Get(36725), StringTable.Store.Get(35572));
                        text = text.Replace(StringTable.Store.Get(36736), StringTable.Store.Get(36081));
                        text = text.Replace(StringTable.Store.Get(36747), StringTable.Store.Get(36097));
                        text = text.Replace(StringTable.Store.Get(36758), StringTable.Store.Get(36113));
                        text = text.Replace(StringTable.Store.Get(36769), StringTable.Store.Get(36129));
                        text = text.Replace(StringTable.Store.Get(36780), StringTable.Store.Get(36145));
                        text = text.Replace(StringTable.Store.Get(36791), StringTable.Store.Get(36161));
                        text = text.Replace(StringTable.Store.Get(36802), StringTable.Store.Get(36177));
                        text = text.Replace(StringTable.Store.Get(36813), StringTable.Store.Get(36477));
                        text = text.Replace(StringTable.Store.Get(36824), StringTable.Store.Get(36209));
                        text = text.Replace(StringTable.Store.Get(36835), StringTable.Store.Get(36225));
                        text = text.Replace(StringTable.Store.Get(36846), StringTable.Store.Get(36241));
                        text = text.Replace(StringTable.Store.Get(36857), StringTable.Store.Get(36257));
                        text = text.Replace(StringTable.Store.Get(36868), StringTable.Store.Get(36273));
                        text = text.Replace(StringTable.Store.Get(36879), StringTable.Store.Get(36289));
                        text = text.Replace(StringTable.Store.Get(36890), "");
                        text = text.Replace(StringTable.Store.Get(36901), StringTable.Store.Get(36321));
                        text = text.Replace(StringTable.Store.Get(36912), StringTable.Store.Get(36337));
                        text = text.Replace(StringTable.Store.Get(36923), StringTable.Store.Get(36353));
                        text = text.Replace(StringTable.Store.Get(36934), StringTable.Store.Get(36369));
                        text = text.Replace(StringTable.Store.Get(36945), StringTable.Store.Get(36385));
                        text = text.Replace(StringTable.Store.Get(36956), StringTable.Store.Get(36433));
                        text = text.Replace(StringTable.Store.Get(36967), "");
                        text = text.Replace(StringTable.Store.Get(36978), "");
                        text = text.Replace(StringTable.Store.Get(36989), "");
                        text = text.Replace(StringTable.Store.Get(37000), "");
                        text = text.Replace(StringTable.Store.Get(37011), "");
                        text = text.Replace(StringTable.Store.Get(37022), "");
                        text = text.Replace(StringTable.Store.Get(37033), "");
                        text = text.Replace(StringTable.Store.Get(37044), StringTable.Store.Get(35079));
                        text = text.Replace(StringTable.Store.Get(37055), "");
                        text = text.Replace(StringTable.Store.Get(37066), "");
                        text = text.Replace(StringTable.Store.Get(37077), StringTable.Store.Get(14660));
                        text = text.Replace(StringTable.Store.Get(37088), "");
                        text = text.Replace(StringTable.Store.Get(37099), "");
                        text = text.Replace(StringTable.Store.Get(37110), "");
                        text = text.Replace(StringTable.Store.Get(37121), "");
                        text = text.Replace(StringTable.Store.Get(37132), "");
                        text = text.Replace(StringTable.Store.Get(37143), "");
                        text = text.Replace(StringTable.Store.Get(37154), "");
                        text = text.Replace(StringTable.Store.Get(37165), "");
                        text = text.Replace(StringTable.Store.Get(37176), "");
                        text = text.Replace(StringTable.Store.Get(37187), StringTable.Store.Get(35332));
                        text = text.Replace(StringTable.Store.Get(37198), "");
                        text = text.Replace(StringTable.Store.Get(37209), "");
                        text = text.Replace(StringTable.Store.Get(37220), "");
                        text = text.Replace(StringTable.Store.Get(37231), StringTable.Store.Get(37242));
                        text = text.Replace(StringTable.Store.Get(37245), StringTable.Store.Get(4525));
                        text = text.Replace(StringTable.Store.Get(37256), StringTable.Store.Get(37267));
                        text = text.Replace(StringTable.Store.Get(37270), StringTable.Store.Get(37281));
                        text = text.Replace(StringTable.Store.Get(37284), StringTable.Store.Get(6688));
                        text = text.Replace(StringTable.Store.Get(37295), StringTable.Store.Get(37306));
                        text = text.Replace(StringTable.Store.Get(37311), StringTable.Store.Get(37322));
                        text = text.Replace(StringTable.Store.Get(37325), StringTable.Store.Get(32935));
                        text = text.Replace(StringTable.Store.Get(37336), StringTable.Store.Get(37347));
                        text = text.Replace(StringTable.Store.Get(37350), StringTable.Store.Get(37361));
                        text = text.Replace(StringTable.Store.Get(37364), StringTable.Store.Get(37375));
                        // Some outputs here equal the tokens the branch tests look for. The
                        // routine runs only once per call, so the rewritten text is never passed
                        // through the other table.
                        text = text.Replace(StringTable.Store.Get(37378), StringTable.Store.Get(36480));
                        text = text.Replace(StringTable.Store.Get(37389), StringTable.Store.Get(32545));
                        text = text.Replace(StringTable.Store.Get(37400), StringTable.Store.Get(34832));
                        text = text.Replace(StringTable.Store.Get(37411), StringTable.Store.Get(33395));
                        text = text.Replace(StringTable.Store.Get(37422), StringTable.Store.Get(34906));
                        text = text.Replace(StringTable.Store.Get(37433), StringTable.Store.Get(33407));
                        text = text.Replace(StringTable.Store.Get(37444), StringTable.Store.Get(37455));
                        text = text.Replace(StringTable.Store.Get(37458), StringTable.Store.Get(37469));
                        text = text.Replace(StringTable.Store.Get(37472), StringTable.Store.Get(37483));
                        text = text.Replace(StringTable.Store.Get(37486), "");
                        text = text.Replace(StringTable.Store.Get(37497), StringTable.Store.Get(37508));
                        text = text.Replace(StringTable.Store.Get(37511), StringTable.Store.Get(37522));
                        text = text.Replace(StringTable.Store.Get(37525), StringTable.Store.Get(35444));
                        text = text.Replace(StringTable.Store.Get(37536), StringTable.Store.Get(37547));
                        text = text.Replace(StringTable.Store.Get(37550), StringTable.Store.Get(37561));
                        text = text.Replace(StringTable.Store.Get(37564), StringTable.Store.Get(37575));
                        text = text.Replace(StringTable.Store.Get(37578), StringTable.Store.Get(37589));
                        text = text.Replace(StringTable.Store.Get(37592), StringTable.Store.Get(37603));
                        text = text.Replace(StringTable.Store.Get(37606), StringTable.Store.Get(35636));
                        text = text.Replace(StringTable.Store.Get(36780), StringTable.Store.Get(36145));
                        text = text.Replace(StringTable.Store.Get(37617), StringTable.Store.Get(37628));
                        text = text.Replace(StringTable.Store.Get(37631), StringTable.Store.Get(37642));
                        text = text.Replace(StringTable.Store.Get(37645), StringTable.Store.Get(37656));
                        text = text.Replace(StringTable.Store.Get(37659), StringTable.Store.Get(37670));
                        text = text.Replace(StringTable.Store.Get(37673), StringTable.Store.Get(37684));
                        text = text.Replace(StringTable.Store.Get(37687), StringTable.Store.Get(37698));
                        text = text.Replace(StringTable.Store.Get(37701), StringTable.Store.Get(37712));
                        text = text.Replace(StringTable.Store.Get(37715), StringTable.Store.Get(37726));
                        text = text.Replace(StringTable.Store.Get(37729), StringTable.Store.Get(37740));
                        text = text.Replace(StringTable.Store.Get(37743), StringTable.Store.Get(37754));
                        text = text.Replace(StringTable.Store.Get(37757), StringTable.Store.Get(35889));
                        text = text.Replace(StringTable.Store.Get(37768), StringTable.Store.Get(37779));
                        text = text.Replace(StringTable.Store.Get(37497), StringTable.Store.Get(37508));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
