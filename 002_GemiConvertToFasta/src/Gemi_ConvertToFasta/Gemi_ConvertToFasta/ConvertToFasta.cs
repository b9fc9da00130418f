/*
 * Loads a multiple-sequence file in Clustal, Phylip, GDE or FASTA layout into an ordered
 * dictionary of name to sequence, then writes the names the user ticks as FASTA records. Browse
 * picks a reader by file extension. Every reader reuses the sr field, reports the first bad line
 * in a message box and returns an empty dictionary on error. The names then fill a sorted check
 * list with every item ticked, and CheckOpenComplete becomes true only when at least one sequence
 * was read. Save only records a destination path. Convert needs both a loaded input and a path; it
 * asks before replacing an existing file and then appends one header line and one sequence line
 * per ticked name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Diagnostics;
using ReverseComplement;

namespace ConvertToFasta
{
    #region ConvertToFasta
    /// <summary>
    /// This program is to convert different format to fasta format.
    /// </summary>
    public partial class ConvertToFasta : Form
    {
        #region proparties.
        /// <summary>
        /// Each of the four readers assigns a new reader here and closes it after its loop,
        /// including when the loop ends by break on a bad line.
        /// </summary>
        private StreamReader sr;    // Reads Input file.
        /// <summary>
        /// Maps each sequence name to its sequence string in the order names first appear. It is
        /// rebuilt on each successful file choice, and ConvertBttn_Click reads it both through its
        /// key list and by position.
        /// </summary>
        private OrderedDictionary OrdDic;
        /// <summary>
        /// Supplies the open and save file choices (OpenFiles, SaveFiles), each returning a path
        /// with a success flag through an out parameter, and starts the help document.
        /// </summary>
        private CommonCommands cCmd = new CommonCommands();
        /// <summary>
        /// Gates ConvertBttn_Click. It is cleared at the start of every Browse and ends true only
        /// when the chosen file produced at least one sequence.
        /// </summary>
        private bool CheckOpenComplete = false; // Set when the input file has been read.
        #endregion
        /// <summary>
        /// InitializeComponent wires both the Browse button and File &gt; Open to BtnOpen_Click,
        /// and both the Save button and File &gt; Save to SaveBttn_Click, so each menu path runs
        /// exactly the same handler as its button.
        /// </summary>
        public ConvertToFasta()
        {
            InitializeComponent();
        }

        #region ToolStripMenu Events.
        /// <summary>
        /// Closes the window.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the about screen.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutGemi aClass = new AboutGemi();
            aClass.ShowDialog();
        }

        /// <summary>
        /// To give sufficient help to run the tool.
        /// </summary>
        private void helpTopicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            // The name is relative, so the guide is looked up in the process's current directory.
            if (File.Exists("Gemi - user guide.pdf"))
            {
                proc.StartInfo.FileName = "Gemi - user guide.pdf";
                cCmd.Start(proc);
            }
            else
                MessageBox.Show("Error,\nThe help file is not found in the directory. Please, download it one more.");
        }
        #endregion

        #region Widget events
        /// <summary>
        /// Select all IDs
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Ticking items here changes CheckedItems, which is the set ConvertBttn_Click writes
            // out.
            for (int i = 0; i < chckLstBxIDs.Items.Count; i++)
                chckLstBxIDs.SetItemChecked(i, true);
        }

        /// <summary>
        /// deselect all IDs
        /// </summary>
        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chckLstBxIDs.Items.Count; i++)
                chckLstBxIDs.SetItemChecked(i, false);
        }

        /// <summary>
        /// Open the input file.
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            // The path box and the flag are reset before the dialog. A cancelled or failed choice
            // therefore leaves Convert blocked, even though the previous list and dictionary stay
            // on screen.
            InputTxtBx.Clear();
            CheckOpenComplete = false;
            #region Supported format.
            string UserFilter = "Fasta format - sequences in small letter (*.fasta)|*.fasta" +
                               "|Clustal format (*.aln)|*.aln" +
                               "|Phylip format (*.phy)|*.phy" +
                               "|GDE format (*.gde)|*.gde" +
                               "|Plain text (*.txt)|*.txt" +
                               "|All files  (*.*)|*.*";
            #endregion
            // OpenFiles reports success through the out flag; both a false flag and an empty path
            // count as no choice.
            string OpenFile = cCmd.OpenFiles(UserFilter, out CheckOpenComplete);
            if (CheckOpenComplete == false || OpenFile == "") /// Input file error message.
            {
                MessageBox.Show("Error\nYou did not choose an input file.\nPlease, enter input file in 'aln', 'phy', 'gde' or 'fasta' file format.\n"
                    + "you can hit 'Browse' button and choose your input file from your computer\n"
                    + "You may also read the user guide for information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CheckOpenComplete = false;
            }
            else
            {  // sequence accession num.
                InputTxtBx.Text = OpenFile;
                chckLstBxIDs.Items.Clear();
                OrdDic = new OrderedDictionary();

                #region Read input file and make BD
                // Only all-lower or all-upper extensions match a reader. Any other extension,
                // including mixed case such as .Aln, shows the format error and leaves OrdDic
                // empty, so the load counts as failed.
                string FileExtension = Path.GetExtension(InputTxtBx.Text);
                ProgramStatusStrip.Text = "Coneverting the input file.";
                if (FileExtension == ".ALN" || FileExtension == ".aln") /// Checks the file extension.
                    OrdDic = ReadAlnFormat(InputTxtBx.Text);            /// if it was (*.aln) file. read it.
                else if (FileExtension == ".PHY" || FileExtension == ".phy")
                    OrdDic = ReadPhylipFormat(InputTxtBx.Text);         /// if it was (*.phy) file. read it.
                else if (FileExtension == ".GDE" || FileExtension == ".gde")
                    OrdDic = ReadGdeFormat(InputTxtBx.Text);            /// if it was (*.GDE) file. read it.
                else if (FileExtension == ".FASTA" || FileExtension == ".fasta")
                    OrdDic = ReadFastaFormat(InputTxtBx.Text);          /// if it was (*.fasta) file. read it.
                else
                    MessageBox.Show("Error\nPlease, Check the input file format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                #endregion

                #region Display IDs in check list box
                // Minimum is 1, so Maximum must not fall below it. With zero sequences Math.Max
                // keeps the range 1..1 valid; with five sequences the range is 1..5 and the steps
                // stop at 5.
                toolStripProgressBar1.Minimum = 1;
                toolStripProgressBar1.Maximum = Math.Max(OrdDic.Count, 1);
                toolStripProgressBar1.Value = 1;
                /// This section is to display the sequence names and ID's in cheklist box
                /// after the input file has been read it and made BD.
                ICollection key = OrdDic.Keys;
                string[] KeySeName = new string[OrdDic.Count];
                for (int i = 0; i < OrdDic.Keys.Count; i++)
                {
                    key.CopyTo(KeySeName, 0);
                    // KeySeName holds the keys in insertion order, so item i is the i-th name
                    // read. The list box is sorted, so display order is alphabetical and no longer
                    // matches positions in OrdDic.
                    chckLstBxIDs.Items.Add(KeySeName[i].ToString(), true);
                    /// At the same time fill the progress bar
                    toolStripProgressBar1.Step = 1;
                    toolStripProgressBar1.PerformStep();
                }
                #endregion
                // A failed read and an unsupported extension both end with an empty dictionary, so
                // this single test covers both.
                CheckOpenComplete = OrdDic.Count > 0; /// A file that gave no sequence is not uploaded.
                toolStripProgressBar1.Value = 1;
                if (CheckOpenComplete)
                    ProgramStatusStrip.Text = "The file has been successfully uploaded to the tool.";
            }
        }

        /// <summary>
        /// Save the output file.
        /// </summary>
        private void SaveBttn_Click(object sender, EventArgs e)
        {
            // Clearing first means a cancelled save dialog leaves no destination, and Convert then
            // reports it as missing.
            SaveTxtBx.Clear();
            bool CheckSaveComplete = false;
            #region Supported format.
            string UserFilter = "Fasta format (*.fasta)|*.fasta";
            #endregion
            string SaveFile = cCmd.SaveFiles(UserFilter, out CheckSaveComplete);
            if (CheckSaveComplete == false || SaveFile == "")
            {
                MessageBox.Show("Error\nYou did not choose destination for the output file.\n"
                    + "Please, hit 'Save' button and choose the file destination on your computer\n"
                    + "You may also read the user guide for information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                SaveTxtBx.Text = SaveFile;
        }

        /// <summary>
        /// Convert the input file to fasta format.
        /// </summary>
        private void ConvertBttn_Click(object sender, EventArgs e)
        {
            try
            {
                /************* Checks the output file and other input.***************/
                bool PermissionSave = CheckOpenComplete && CheckOutputFileIsReady(SaveTxtBx.Text); /// Asks to overwrite only when there is an input.
                // With an empty path File.Exists is false, so CheckOutputFileIsReady returns true
                // and this test rejects the empty text instead. The short-circuit above keeps the
                // overwrite prompt, and any delete it triggers, from running without an input. If
                // the user answers No, neither message below applies and the click ends with
                // nothing written.
                if (SaveTxtBx.Text != "" && PermissionSave != false && CheckOpenComplete != false)
                {
                    toolStripProgressBar1.Minimum = 1;
                    toolStripProgressBar1.Value = 1;

                    if (OrdDic.Count > 0 && chckLstBxIDs.Items.Count > 0)
                    {
                        ICollection keys = OrdDic.Keys;
                        string[] KeySeName = new string[OrdDic.Count];
                        keys.CopyTo(KeySeName, 0);
                        // The outer loop follows the ticked names in the list's sorted order, so
                        // records come out alphabetically rather than in input order. For example,
                        // input Zeta then Alpha is written as Alpha then Zeta. The inner loop
                        // finds the matching dictionary position by comparing name text.
                        for (int i = 0; i < chckLstBxIDs.CheckedItems.Count; i++)
                        {
                            for (int j = 0; j < OrdDic.Keys.Count; j++)
                            {
                                // The bar's range runs to the number of ticked names, and each
                                // written record steps it once.
                                toolStripProgressBar1.Maximum = chckLstBxIDs.CheckedItems.Count;
                                if (chckLstBxIDs.CheckedItems[i].ToString() == KeySeName[j].ToString())
                                {
                                    // Each record is a header line plus the whole sequence on a
                                    // single line, with no wrapping. OrdDic[j] reads the value at
                                    // position j, which belongs to KeySeName[j] because both
                                    // follow insertion order. Appending relies on
                                    // CheckOutputFileIsReady having deleted any earlier file.
                                    File.AppendAllText(SaveTxtBx.Text, ">" + KeySeName[j].ToString() + "\n");
                                    File.AppendAllText(SaveTxtBx.Text, OrdDic[j].ToString() + "\n");
                                    toolStripProgressBar1.Step = 1;
                                    toolStripProgressBar1.PerformStep();
                                    // Dictionary keys are unique, so the first match is the only
                                    // one.
                                    break;
                                }
                            }
                        }
                    }
                    toolStripProgressBar1.Value = 1;
                    ProgramStatusStrip.Text = "The file has been successfully converted.";
                }
                else
                {   /// Input/Output file error
                    // A missing input is reported ahead of a missing destination.
                    if (CheckOpenComplete == false)
                        MessageBox.Show("Error\nYou did not choose an input file.\nPlease, enter input file in 'aln', 'phy', 'gde' or 'fasta' file format.\n"
                + "you can hit 'Browse' button and choose your input file from your computer\n"
                + "You may also read the user guide for information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (SaveTxtBx.Text == "")
                        MessageBox.Show("Error\nYou did not choose destination for the output file.\n"
                    + "Please, hit 'Save' button and choose the file destination on your computer\n"
                    + "You may also read the user guide for information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #region Catch errors.
            catch (System.Security.SecurityException)
            {
                // Records appended before the failure stay in the output file.
                MessageBox.Show("Error,\nPermission to save the file was denied, and the output file was not saved.");
                toolStripProgressBar1.Value = 1;
            }
            catch (Exception ex)
            {
                // Other failures, such as an unwritable path, land here; lines already appended
                // are kept.
                MessageBox.Show("Error,\nUnable to create and save the output file.\n" + ex.Message);
                toolStripProgressBar1.Value = 1;
            }
            #endregion
        }

        #endregion

        #region[[[[[[[ Read Fasta Format ]]]]]]]]]]
        /// <summary>
        /// Read the input file in fasta format.
        /// </summary>
        private OrderedDictionary ReadFastaFormat(string InFile)
        {
            var OrdDic = new OrderedDictionary();

            string SeqName = ""; int lineCount = 0; bool Error = false;
            /// To read the input file.
            sr = new StreamReader(InFile);
            while (sr.Peek() >= 0)  /// Repeat until the end of the file be reached.
            {
                string Line = sr.ReadLine();
                lineCount++;
                // Replace strips every '>' in the line, not only the leading one, and keeps the
                // rest, spaces included. For example, ">seq1 sample" becomes "seq1 sample".
                if (Line.StartsWith(">"))
                {
                    SeqName = Line.Replace(">", "");
                }
                else
                {
                    // The Trim test alone covers empty and whitespace-only lines; such lines are
                    // skipped anywhere in the file.
                    if (Line.Trim() == "" || Line == " " || Line == "\n" || String.IsNullOrEmpty(Line))
                        continue;
                    else if (Regex.IsMatch(Line.ToUpper(), "^[ACGTRYMKSWBDHVNX-]+$") || Regex.IsMatch(Line.ToUpper(), "^[ACGURYMKSWBDHVNX-]+$"))
                    {
                        // A line may hold the listed nucleotide codes and '-', with T or U but not
                        // both. For example, "acgu-n" upper-cases to "ACGU-N", fails the first
                        // pattern and matches the second, while "ACGTU" matches neither. For a new
                        // name the indexer yields null, and null plus a string concatenates as
                        // empty. So the first line creates the entry, and later lines, including
                        // those under a repeated header, append to it.
                        OrdDic[SeqName] += Line.ToUpper();
                    }
                    else
                    {
                        MessageBox.Show("Error\nThe file entered is not in the correct format\n"
                                + "The error in line \"" + lineCount + "\"\nPlease, correct it and re-enter it once more.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Error = true;
                        break;
                    }
                }
            } /// Until the end of the file be reached.
            sr.Close();

            // Clearing on error makes the caller treat the whole file as not loaded, even if
            // earlier records were valid.
            if (Error == true)
                OrdDic.Clear();

            return OrdDic;
        }
            #endregion[[[[[ Read Fasta format ]]]]]

        #region[[[[[[[[[ Read Phylip format ]]]]]]]]]]]]]
        /// <summary>
        /// To read the input file in phylip format and convert it to fasta format.
        /// </summary>
        private OrderedDictionary ReadPhylipFormat(string InputFileName)
        {
            var OrdDic = new OrderedDictionary();

            sr = new StreamReader(InputFileName);
            int lineCount = 0; bool Error = false;
            // First stays true until the header line is parsed. IDcount is the position of the
            // current line within its block; blank lines reset it, and it attaches unnamed
            // continuation lines to the sequence at that same position.
            bool First = true;
            string[] Delimiters = { " " };
            int NumberOfSequences = 0;
            int sequenceLength = 0;
            int IDcount = 0;
            while (sr.Peek() >= 0)  /// Repeat until the end of the file be reached.
            {
                string Line = sr.ReadLine();
                lineCount++;
                // The header is recognised only while First is set and the line begins with a
                // space. A first line without a leading space goes to the data branch instead.
                if (First && Line.StartsWith(" "))/// The first line, it has info about number of seq and length of seq.
                {
                    string[] info = Line.Split(Delimiters, StringSplitOptions.RemoveEmptyEntries);
                    // The header needs at least two fields, and the first two must both parse as
                    // integers.
                    if (info.Length < 2 || !int.TryParse(info[0], out NumberOfSequences) || !int.TryParse(info[1], out sequenceLength))
                    {
                        MessageBox.Show("Error\nThe file entered is not in the correct format\n"
                            + "The error in line \"" + lineCount + "\"\nPlease, correct it and re-enter it once more.");
                        Error = true;
                        break;
                    }
                    First = false;
                }
                else
                {
                    // An empty or single-space line separates interleaved blocks, so the next
                    // block starts again at the first sequence.
                    if (Line == "" || Line == " ")
                    {
                        IDcount = 0;
                        continue;
                    }
                    else /// This is to read the actual input data
                    {
                        string[] words = Line.Split(Delimiters, StringSplitOptions.RemoveEmptyEntries);
                        string TrimLine = "";
                        int j;
                        // A leading space marks a continuation line, where every word is sequence.
                        // Otherwise word 0 is the name. For example, "Seq1 ACGTA CGTAC" gives name
                        // Seq1 and data "ACGTACGTAC".
                        if (Line.StartsWith(" "))
                            j = 0;
                        else
                            j = 1;
                        for (int i = j; i < words.Length; i++)
                        {
                            TrimLine += words[i].ToString();
                        }
                        // The first pattern accepts T and U together. Stored data keeps the file's
                        // letter case.
                        if (Regex.IsMatch(TrimLine.ToUpper(), "^[ACGTURYMKSWBDHVNX-]+$") || Regex.IsMatch(TrimLine.ToUpper(), "^[ACGURYMKSWBDHVNX-]+$"))
                        {
                            // A named line sets or replaces its entry. A continuation line appends
                            // through the integer indexer, so IDcount must be below the number of
                            // entries, or OrderedDictionary throws ArgumentOutOfRangeException.
                            // For example, after a blank line, " GGTT" at IDcount 0 is appended to
                            // the first named sequence.
                            if (!Line.StartsWith(" "))
                                OrdDic[words[0].ToString()] = TrimLine;
                            else
                                OrdDic[IDcount] += TrimLine;
                        }
                        else
                        {
                            MessageBox.Show("Error\nThe file entered is not in the correct format\n"
                                + "The error in line \"" + lineCount + "\"\nPlease, correct it and re-enter it once more.");
                            Error = true;
                            break;
                        }
                        // IDcount counts every data line in the block, named or not.
                        IDcount++;
                    }
                }
            } /// Until the end of the file be reached.
            sr.Close();

            if (Error == true)
                OrdDic.Clear();

            return OrdDic;
        }
        #endregion [[[[ Read Phylip format ]]]]

        #region[[[[[[[[[ Read Aln format ]]]]]]]]]]]]]
        /// <summary>
        /// To read the input file in Clustal format and convert it to fasta format.
        /// </summary>
        private OrderedDictionary ReadAlnFormat(string InFile)
        {
            var OrdDic = new OrderedDictionary();
            sr = new StreamReader(InFile);

            int lineCount = 0; bool Error = false;
            while (sr.Peek() >= 0)  /// Repeat until the end of the file be reached.
            {
                string Line = sr.ReadLine();
                string[] Delimiters = { " " };
                string[] Words = Line.Split(Delimiters, StringSplitOptions.RemoveEmptyEntries);
                lineCount++;
                // Skipped lines are the CLUSTAL title, empty lines, whitespace-only lines, and
                // lines that start with four spaces, such as the conservation line under each
                // block.
                if (Line.StartsWith("CLUSTAL") || Line == "" || Line == "\n" || Line.StartsWith("    ") || Words.Length == 0)
                    continue;
                else if (Words.Length > 1 && (Regex.IsMatch(Words[1].ToString().ToUpper(), "^[ACGTRYMKSWBDHVNX-]+$") || Regex.IsMatch(Words[1].ToString().ToUpper(), "^[ACGURYMKSWBDHVNX-]+$")))
                {
                    // Only the second word is taken; a trailing third word such as a running
                    // position is ignored. For example, "seq1   ACGT--AC   8" appends "ACGT--AC"
                    // to seq1. Letter case is kept.
                    OrdDic[Words[0].ToString()] += Words[1].ToString();
                }
                else
                {
                    // A line with a single word, or with a second word outside the allowed codes,
                    // stops the read.
                    MessageBox.Show("Error\nThe file entered is not in the correct format\n"
                             + "The error in line \"" + lineCount + "\"\nPlease, correct it and re-enter it once more.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Error = true;
                    break;
                }
            } /// Until the end of the file be reached.
            sr.Close();

            if (Error == true)
                OrdDic.Clear();
            return OrdDic;
        }
        #endregion [[[[[ Read Aln format ]]]]]

        #region[[[[[[[[[ Read GDE format ]]]]]]]]]]]]]
        /// <summary>
        /// To read the input file in GDE format and convert it to fasta format.
        /// </summary>
        private OrderedDictionary ReadGdeFormat(string InFile)
        {
            var OrdDic = new OrderedDictionary();

            string SeqName = ""; int lineCount = 0; bool Error = false;
            sr = new StreamReader(InFile);
            while (sr.Peek() >= 0)  /// Repeat until the end of the file be reached.
            {
                string Line = sr.ReadLine();
                lineCount++;
                if (Line.StartsWith("#"))
                {
                    // Replace removes every '#' in the line, and the remainder becomes the name.
                    SeqName = Line.Replace("#", "");
                    continue;
                }
                else
                {
                    // Lines are tested in lower case but stored in upper case. An empty line has
                    // no characters, so it matches neither pattern, since '+' needs at least one,
                    // and it ends the read with an error.
                    if (Regex.IsMatch(Line.ToLower(), "^[acgtrymkswbdhvnx-]+$") || Regex.IsMatch(Line.ToLower(), "^[acgurymkswbdhvnx-]+$"))
                    {
                        OrdDic[SeqName] += Line.ToUpper();
                    }
                    else
                    {
                        MessageBox.Show("Error\nThe file entered is not in the correct format\n"
                                + "The error in line \"" + lineCount + "\"\nPlease, correct it and re-enter it once more.");
                        Error = true;
                        break;
                    }
                }
            } /// Until the end of the file be reached.
            sr.Close();

            // As in the other readers, one bad line empties the whole result.
            if (Error == true)
                OrdDic.Clear();

            return OrdDic;
        }
        #endregion [[[[[ Read GDE format ]]]]]

        /// <summary>
        /// Check whether the user has entered the output file information or not.
        /// </summary>
        private bool CheckOutputFileIsReady(string FilePath)
        {
            bool permision = true;
            // The check reads SaveTxtBx.Text directly; the only caller passes that same text.
            if (File.Exists(SaveTxtBx.Text)) /// it checks if a file exist.
            {
                DialogResult Answer = MessageBox.Show("The File entered is already present.\nWould you like to overwirte it?\n"
                                    + "Yes, to overwrite and No to stop running the software.", "The file already exit."
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Warning);  /// Check User's choice about Overwriting. 
                permision = false;                                          /// Additional double safety that the file isn't overwritten
                if (Answer == DialogResult.Yes)
                {
                    // The old file has to go because ConvertBttn_Click appends. Without this
                    // delete, new records would follow the old contents.
                    File.Delete(SaveTxtBx.Text);
                    permision = true;
                }
                else
                    permision = false;
            }
            // A path with no existing file returns true without asking.
            return permision;
        }
    }
}
#endregion
