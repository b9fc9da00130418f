/*
 * Builds a consensus from aligned FASTA sequences and then searches it for primer and probe
 * candidates, all from one Windows Forms window. BtnOpen_Click reads the chosen file into an
 * ordered map from ID to sequence and requires every sequence to have the same length. It then
 * reduces each column to one base or IUPAC code through GetConsensusPosition and shows the result
 * in rchTxtBxConsensus. btnDsgnPrimrs_Click later reads that text back and has RunConversion
 * refill the numeric parameter fields from the text boxes. It then either slides a fixed-size
 * product window looking for complete forward/probe/reverse sets, or scans the whole consensus for
 * separate candidate lists, appending tab-separated rows to the chosen output file. The DNA flag
 * is fixed when a file is opened, so a change to the DNA/RNA choice only takes effect after
 * reopening.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Specialized;
using ReverseComplement;

namespace Gemi
{
    /// <summary>
    /// The form itself carries all state between the two main buttons: the consensus text box is
    /// the hand-off from loading to design, and the parameter fields below are refilled from their
    /// text boxes on every design run.
    /// </summary>
    public class Gemi : Form
    {
        /// <summary>
        /// Dialog and launch helper: OpenFiles and SaveFiles return a path string together with an
        /// out flag, and the handlers treat a false flag or an empty path as no choice made.
        /// </summary>
        private CommonCommands cCmd = new CommonCommands();
         /// <summary>
         /// Kept as a field rather than a local so that the catch block in BtnOpen_Click can close
         /// the reader when ReadInputFileToOrderedDictionary throws partway through a file.
         /// </summary>
         StreamReader sr;
        /// <summary>
        /// The fields from here to MaxNumbOfIUPACProbe are overwritten by RunConversion at the
        /// start of every design run; a field whose text fails to parse is left at 0, because
        /// TryParse assigns the default value on failure. StartPos is a 0-based consensus index, so
        /// the default text "1" skips the first consensus character.
        /// </summary>
        int StartPos;
        /// <summary>
        /// Distance between successive start positions in both search modes; the conservative loop
        /// also uses it as the progress bar step.
        /// </summary>
        int SlidingValue;
        /// <summary>
        /// Length of each window in conservative mode; a window is taken only while its start plus
        /// this length stays below the consensus length.
        /// </summary>
        int PCRProduct;
        /// <summary>
        /// Inclusive length range tried for each forward or reverse candidate; every length must be
        /// at least 3, because the end-base checks take a 3-character Substring from the candidate.
        /// </summary>
        int OligosMinLength;
        int OligosMaxLength;
        /// <summary>
        /// Inclusive range compared against Tm1 from CalculateTd_Tm (its DownTd out value), not
        /// against the Td columns that also appear in the output rows.
        /// </summary>
        double OligoTmLowest;
        double OligoTmHighest;
        /// <summary>
        /// Largest number of positions other than A, C, G, T or U allowed in one primer; 0 demands
        /// fully plain primers.
        /// </summary>
        int MaxNumbOfIUPAC;
        /// <summary>
        /// Probe counterparts of the primer limits, used only when chckBxRTPCR is checked.
        /// </summary>
        double ProbeTmLowest;
        double ProbeTmHighest;
        int ProbeMinLength;
        int ProbeMaxLength;
        int MaxNumbOfIUPACProbe;
        /// <summary>
        /// Set only in BtnOpen_Click, from the radio buttons. It is read by the validation regexes
        /// while the file is read and by ReverseComplement during design, so both steps use the
        /// choice that was active when the file was opened.
        /// </summary>
        bool DNA = false;

        
        /// <summary>
        /// Creates and wires the controls; no file is touched and no parameter is parsed until a
        /// button is pressed.
        /// </summary>
        public Gemi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container, which owns the context menu, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Events

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// The guide is looked up by bare file name, so File.Exists resolves it against the
        /// process's current directory; if it is missing, only a message box appears.
        /// </summary>
        private void helpTopicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposing the Process object releases its handle once cCmd.Start returns; it does
            // not end a viewer that was launched.
            using (Process PrimerHelp = new Process())
            {

                if (File.Exists("Gemi - user guide.pdf"))
                {
                    PrimerHelp.StartInfo.FileName = "Gemi - user guide.pdf";
                    cCmd.Start(PrimerHelp);
                }
                else MessageBox.Show("Error,\nThe help file is not found in the directory. Please, download it one more.");
            }
        }


        /// <summary>
        /// Shown modally, so the main form is blocked until the About window closes.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutGemi About = new AboutGemi();
            About.ShowDialog();
        }

        // Copy
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            // SourceControl is the control whose right-click opened the shared menu, so one
            // handler serves both read-only boxes; a menu opened from any other control does
            // nothing.
            if (contextMenuStrip1.SourceControl == rchTxtBxIDs) rchTxtBxIDs.Copy();
            else if (contextMenuStrip1.SourceControl == rchTxtBxConsensus) rchTxtBxConsensus.Copy();
        }
        // select all
        private void toolStripMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            // Same dispatch as Copy: only the box that opened the menu has its text selected.
            if (contextMenuStrip1.SourceControl == rchTxtBxIDs) rchTxtBxIDs.SelectAll();
            else if (contextMenuStrip1.SourceControl == rchTxtBxConsensus) rchTxtBxConsensus.SelectAll();
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Loads an aligned FASTA file and builds the consensus in one pass: read, check lengths,
        /// then reduce each column to one character. File &gt; Open is bound here too. Earlier
        /// results and the output path are cleared first, so after loading a new file the user has
        /// to choose the output destination again before designing.
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            // Reset the input text field.
            InputTxtBx.Clear();
            // Clearing the statistics and consensus boxes means a failed load leaves them empty,
            // which btnDsgnPrimrs_Click treats as nothing to design from.
            rchTxtBxIDs.Clear();
            rchTxtBxConsensus.Clear();
            SaveTxtBx.Clear();

            // DNA must be fixed before reading, because ReadInputFileToOrderedDictionary picks its
            // allowed alphabet from it; if neither radio button is checked, the previous value is
            // kept.
            if (rdoBttnDNA.Checked == true) DNA = true;
            else if (rdoBttnRNA.Checked == true) DNA = false;

            try
            {
                bool CheckOpenComplete = false;
                string filter = "Fasta format - sequences in small letter (*.fasta)|*.fasta|Fasta format (*.fas)|*.fas|Fasta format (*.fa)|*.fa|Plain text (*.txt)|*.txt|All files  (*.*)|*.*";

                // The filter entries map to the extensions offered in the dialog; the selection
                // does not change how the file is parsed.
                string selectedFiles = cCmd.OpenFiles(filter, out CheckOpenComplete);

                if (!CheckOpenComplete || selectedFiles == "")
                {
                    MessageBox.Show("Error\nYou did not choose an input file.\nPlease, enter aligned fasta file. you can hit 'Browse' button and choose your input file from your computer\nYou may also read the user guide for information.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else
                {

                    string Conserv = "";

                    // Read the input.
                    {
                        // The path is stored in InputTxtBx and read back from there. The reader
                        // clears this box on a format error, and the design button refuses to run
                        // while it is empty.
                        InputTxtBx.Text = selectedFiles;
                        // Read the input file.
                        OrderedDictionary SequensesPlusIDs = ReadInputFileToOrderedDictionary(InputTxtBx.Text);

                        toolStripStatusLabelStatus.Text = "Running the program to get consensus";

                        // A length of 0 means no sequence has been seen yet, so the first entry
                        // sets the reference length. For example, lengths 100, 100, 98 stop at the
                        // third entry with a message, and no consensus is built.
                        int length = 0;
                        bool UnequalLengths = false;
                        // Check the length of the input sequences, if they were not equal in length, the result will be completely wrong because the bases are not aligned accourding to its positions.
                        foreach (DictionaryEntry item in SequensesPlusIDs)
                        {
                            if (length != item.Value.ToString().Length && length != 0)
                            {
                                MessageBox.Show("Error\nIt seems that there is one or more sequences are longer than the others.\nAre you sure the entered sequences has been correctly aligned?\nPlease, have a look to the manual or contact the author for more details.");
                                UnequalLengths = true;
                                break;
                            }
                            else length = item.Value.ToString().Length;

                        } // End of foreach loop to read the sequenses from SequensesPlusIDs dictionary.

                        // The reader returns an empty map after a format error, so a Count of 0
                        // covers both a bad line and a file with headers but no sequence lines,
                        // and both lead to the generic error below.
                        if (SequensesPlusIDs.Count > 0 && !UnequalLengths)
                        {
                            // Start writing the results.
                            {
                                // Set the value of the progress bar.
                                toolStripProgressBar1.Minimum = 1;
                                // The progress bar is sized by the number of sequences but stepped
                                // once per column below; PerformStep stops at Maximum, so long
                                // alignments simply fill the bar.
                                toolStripProgressBar1.Maximum = SequensesPlusIDs.Count;
                                // Set Minimumm to 1 to represent the value of Minimum property.
                                toolStripProgressBar1.Value = 1;

                                // Set Step to 1 to represent to increase by 1.
                                toolStripProgressBar1.Step = 1;
                                // Loop for each nucleotide and print it in a column.
                                for (int i = 0; i < SequensesPlusIDs[0].ToString().Length; i++)
                                {
                                    // Columns run over the length of the first entry, which the
                                    // length check has shown to be shared by every entry;
                                    // OrderedDictionary allows an int index, so [0] and [j]
                                    // address entries in file order.
                                    toolStripProgressBar1.PerformStep();
                                    // Create a new variable list chars each loop.
                                    List<char> lic = new List<char>();
                                    // Collect the distinct bases of all sequences at this position.
                                    for (int j = 0; j < SequensesPlusIDs.Keys.Count; j++)
                                    {
                                        // lic gathers each distinct character of this column once,
                                        // in order of first appearance; for example, a column
                                        // reading A, A, G, A gives [A, G].
                                        lic = CheckUniqueItemInList(SequensesPlusIDs[j].ToString()[i], lic);
                                    } // End of printing in each column.

                                    // One consensus character per column, so the consensus length
                                    // equals the alignment length. For example, [A, G] gives R,
                                    // [A] gives A, and any column containing '-' gives '-'.
                                    Conserv = Conserv + GetConsensusPosition(lic, DNA);
                                } // End of printing all batches for one fasta sequences.
                                // Count the A, C, G, & T bases in the consensus.
                                int ACGTBases = 0;
                                // Only the letters A, C, G and T are counted as conserved; U is
                                // not among them, and neither are IUPAC codes or gaps.
                                foreach (char c in Conserv)
                                {
                                    if (c == 'A' || c == 'C' || c == 'G' || c == 'T') ACGTBases++;
                                }

                                // Write the statistics.
                                rchTxtBxIDs.AppendText("Number of sequences: " + SequensesPlusIDs.Keys.Count.ToString() + "\n");
                                rchTxtBxIDs.AppendText("The total consensus length: " + Conserv.Length.ToString() + "\n");
                                // Conserv cannot be empty here, because a map entry is created
                                // only by appending a non-empty sequence line. For example, 90
                                // plain bases in a consensus of length 120 prints 75%.
                                rchTxtBxIDs.AppendText("The conserved bases (A, C, G & T) are " + ACGTBases + " Out of " + Conserv.Length + " total length (" + Math.Round((((double)ACGTBases / Conserv.Length) * 100), 4) + "%).\n");

                                // The design button reads this box back as its only input, so its
                                // text must remain the bare consensus.
                                rchTxtBxConsensus.AppendText(Conserv); // Write the results.
                                toolStripProgressBar1.Value = 1;
                                toolStripStatusLabelStatus.Text = "The consensus has been written.";
                            } // End of writing the results.

                        }
                        else MessageBox.Show("Error\nPlease, Enter valid file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    } // End of importing

                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or building the consensus lands here, and closing sr
                // releases the input file if the reader was interrupted.
                if (sr != null) sr.Close(); // Release the input file if reading it failed.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only records the chosen path; File &gt; Save is bound here too. Nothing is written until
        /// a design run, which deletes an existing file at this path and then appends rows to it.
        /// </summary>
        private void SaveBttn_Click(object sender, EventArgs e)
        {
            SaveTxtBx.Clear();
            bool CheckSaveComplete = false;
            string fileName = cCmd.SaveFiles("Text (Tab delimited) format (*.txt)|*.txt", out CheckSaveComplete);

            // A cancelled dialog leaves SaveTxtBx empty, because it was cleared above, so an
            // earlier destination is forgotten.
            if (!CheckSaveComplete || fileName == "")
            {
                MessageBox.Show("Error\nYou did not choose destination for the output file.\nPlease, hit 'Save' button and choose the file destination on your computer\nYou may also read the user guide for information.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
            else SaveTxtBx.Text = fileName;
        }

        /// <summary>
        /// Runs the oligo search over the text in rchTxtBxConsensus and appends the results to the
        /// path in SaveTxtBx. The overwrite question and RunConversion both happen before any file
        /// change, and an existing file is deleted only after every check below has passed.
        /// </summary>
        private void btnDsgnPrimrs_Click(object sender, EventArgs e)
        {
            bool PermissionSave = true;
            // Check if the output file exist or not.
            if (File.Exists(SaveTxtBx.Text))
            {
                // The prompt appears only when the destination already exists; a No answer leaves
                // PermissionSave false and blocks the run further down.
                DialogResult dr = MessageBox.Show("The File entered is already present.\nWould you like to overwirte it?\nYes, to overwrite and No to stop running the software.",
                    "The file already exit.",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                PermissionSave = false;
                if (dr == DialogResult.Yes)
                {
                    PermissionSave = true;
                }
                else PermissionSave = false;
            }

            // RunConversion runs even after a declined overwrite, so its own messages can appear
            // before the one chosen below; the numeric fields must be refreshed here because the
            // searches below read them.
            bool ErrorConv = RunConversion();

            // Any missing piece blocks the run. Messages are tried in the order written, so a
            // declined overwrite with everything else in place reaches the last, general message.
            if (InputTxtBx.Text == "" || SaveTxtBx.Text == "" || rchTxtBxIDs.Text == "" || rchTxtBxConsensus.Text == "" || ErrorConv || !PermissionSave)
            {
                if (ErrorConv) MessageBox.Show("Error\nPlease check the entered parameters.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (InputTxtBx.Text == "") MessageBox.Show("Error\nYou did not choose an input file.\nPlease, enter aligned fasta file. you can hit 'Browse' button and choose your input file from your computer\nYou may also read the user guide for information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (SaveTxtBx.Text == "") MessageBox.Show("Error\nYou did not choose destination for the output file.\nPlease, hit 'Save' button and choose the file destination on your computer\nYou may also read the user guide for information.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else MessageBox.Show("Error\nThere is an error while processin the file.\nPlease, enter correct file and run the program again.\nYou may also need to read the user guide.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Overwrite the output file only now that the run goes ahead.
                if (File.Exists(SaveTxtBx.Text)) File.Delete(SaveTxtBx.Text);
                // Both modes append rows to SaveTxtBx.Text; the file has just been deleted if it
                // existed, so each run starts a fresh file.
                toolStripStatusLabelStatus.Text = "Searching for oligos...";
                // Start searching for oligos and PCRs.
                {
                    // Initial values.
                    string consens = rchTxtBxConsensus.Text;
                    // In conservative mode, this holds the current window of PCRProduct characters
                    // cut from the consensus.
                    string Oligos = "";
                    // Serves as the list of forward primers already seen in conservative mode
                    // without a probe; in variable mode it is replaced by the result of
                    // FindOligos.
                    List<string> FwdOligosList = new List<string>();
                    toolStripProgressBar1.Minimum = 1;
                    // The bar counts consensus positions, and the steps below advance it by
                    // positions.
                    toolStripProgressBar1.Maximum = consens.Length;
                    toolStripProgressBar1.Value = 1;
                    // Steps for convervative sequences.
                    string fwdOligo = "";
                    string Probe = "";
                    string revOligo = "";
                    // Becomes true once any complete set has been written, and decides whether the
                    // warning at the end of the loop appears.
                    bool CheckConserv = false;

                    if (rdioBttnConserv.Checked == true)
                    {

                        // These lists persist across windows, so a primer or probe already
                        // reported from one window is not reported again from a later, overlapping
                        // window.
                        List<string> OverLappedFwdOligos = new List<string>();
                        List<string> OverLappedProbes = new List<string>();
                        List<string> OverLappedRevOligos = new List<string>();

                        // Starts run from StartPos in steps of SlidingValue and stop once a window
                        // would reach the consensus end. For example, with a consensus of length
                        // 300, StartPos 1, product 120 and step 20, the starts are 1, 21, up to
                        // 161 (161 + 120 = 281 < 300), and 181 fails because 301 is not below 300.
                        for (int i = StartPos; i < consens.Length && i + PCRProduct < consens.Length; i += SlidingValue)
                        {
                            {
                                toolStripProgressBar1.Step = SlidingValue;
                                toolStripProgressBar1.PerformStep();

                                // With PCRProduct 120, the forward region is window offsets 1-30
                                // (Substring(1, 30)), the probe region is 33-87 (Substring(33,
                                // 55)), and the reverse region is 89-118 (Substring(89, 30)). The
                                // three regions never overlap, and offsets 0, 31, 32, 88 and 119
                                // are never searched.
                                Oligos = consens.Substring(i, PCRProduct);
                                // Forward Primers for alligment. Take 25% of the PCR product.
                                fwdOligo = FindFwdOligos(Oligos.Substring(1, Oligos.Length / 4), OligosMinLength, OligosMaxLength, OligoTmLowest, OligoTmHighest, MaxNumbOfIUPAC, out fwdOligo);
                                // Find Probe; take it at the middle of PCR product.
                                if (chckBxRTPCR.Checked == true)
                                {
                                    // Runs only when the box is checked; otherwise Probe stays
                                    // empty in every window. The probe region has length
                                    // PCRProduct / 2 - 5, so Substring needs a product of at least
                                    // 10 when probes are requested.
                                    Probe = FindProbe(Oligos.Substring(((Oligos.Length / 4) + 3), (Oligos.Length / 2) - 5), ProbeMinLength, ProbeMaxLength, ProbeTmLowest, ProbeTmHighest, MaxNumbOfIUPACProbe, out Probe);
                                }
                                // Reverse primers for alligment. Take 25% of the PCR product.
                                revOligo = FindRevOligos(Oligos.Substring(Oligos.Length - ((Oligos.Length / 4) + 1), Oligos.Length / 4), OligosMinLength, OligosMaxLength, OligoTmLowest, OligoTmHighest, MaxNumbOfIUPAC, out revOligo);

                                // Remove the same oligos in the designed PCR process.
                                if (fwdOligo != "" && Probe != "" && revOligo != "" && chckBxRTPCR.Checked == true)
                                {
                                    // fwdOligo, Probe and revOligo hold full tab-separated rows,
                                    // not bare sequences, because each Find method's return value
                                    // is assigned over its own out argument. Duplicates are
                                    // therefore detected by whole row; an empty row is never added
                                    // and comes back empty.
                                    OverLappedFwdOligos = CheckOligoIsAlreadyPresented(fwdOligo, OverLappedFwdOligos, out fwdOligo);
                                    OverLappedProbes = CheckOligoIsAlreadyPresented(Probe, OverLappedProbes, out Probe);
                                    OverLappedRevOligos = CheckOligoIsAlreadyPresented(revOligo, OverLappedRevOligos, out revOligo);


                                    // A set is written only when all three parts are new. Any part
                                    // that was new has already been added to its list, so it
                                    // counts as seen in later windows even when this set is
                                    // skipped.
                                    if (fwdOligo != "" && Probe != "" && revOligo != "")
                                    {
                                        CheckConserv = true;
                                        // Each set writes the window sequence, the column header,
                                        // one row per part prefixed by window start and end in
                                        // 0-based consensus coordinates (for example 1-121), and a
                                        // blank line.
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, "5`- " + Oligos + " -3`\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, "Position_of_PCR_product\tType_of_oligo\tOligo\tOligo_Length\tDegenerated_bases_count\tConservation\tCG\tCG%\tCG_after_adding_degenerated_bases\tMinimum_Td\tMaximum_Td\tMinimum_Tm\tMaximum_Tm\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, i + "-" + (i + PCRProduct) + "\tFwd\t" + fwdOligo + "\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, i + "-" + (i + PCRProduct) + "\tProbe\t" + Probe + "\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, i + "-" + (i + PCRProduct) + "\tRev\t" + revOligo + "\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, "\n");
                                    }
                                }
                                else if (fwdOligo != "" && revOligo != "" && chckBxRTPCR.Checked == false)
                                {
                                    // Without a probe, forward rows are tracked in FwdOligosList
                                    // rather than OverLappedFwdOligos; reverse rows share the same
                                    // list in both cases.
                                    FwdOligosList = CheckOligoIsAlreadyPresented(fwdOligo, FwdOligosList, out fwdOligo);
                                    OverLappedRevOligos = CheckOligoIsAlreadyPresented(revOligo, OverLappedRevOligos, out revOligo);

                                    if (fwdOligo != "" && revOligo != "")
                                    {
                                        CheckConserv = true;
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, "5`- " + Oligos + " -3`\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, "Position_of_PCR_product\tType_of_oligo\tOligo\tOligo_Length\tDegenerated_bases_count\tConservation\tCG\tCG%\tCG_after_adding_degenerated_bases\tMinimum_Td\tMaximum_Td\tMinimum_Tm\tMaximum_Tm\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, i + "-" + (i + PCRProduct) + "\tFwd\t" + fwdOligo + "\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, i + "-" + (i + PCRProduct) + "\tRev\t" + revOligo + "\n");
                                        System.IO.File.AppendAllText(SaveTxtBx.Text, "\n");
                                    }

                                }
                            }
                        }

                        // Shown once after all windows have been tried, and only when no set at
                        // all was written.
                        if (!CheckConserv) MessageBox.Show("Sorry, the program could not find any oligo\nThis could be as a result of the input sequneces are not conserved and highly variable\nPlease, try to revesre or find a complement of one or more of the sequences.\nIt is also recommended to change the parameters while searching for oligos.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else if (rdioBttnVariableSeq.Checked == true)
                    {
                        // Variable mode ignores PCRProduct and builds three independent lists over
                        // the whole consensus, each with its own start position.
                        int FwdPos = 0;
                        int ProbePos = 0;
                        int RevPos = 0;
                        // FwdPos receives the first start that produced a forward primer, or 0
                        // when none was found.
                        FwdOligosList = FindOligos(consens, StartPos, "Fwd", SlidingValue, OligosMinLength, OligosMaxLength, OligoTmLowest, OligoTmHighest, MaxNumbOfIUPAC, out FwdPos);
                        // The bar advances by the position just found; PerformStep caps Value at
                        // Maximum.
                        toolStripProgressBar1.Step = FwdPos;
                        toolStripProgressBar1.PerformStep();
                        // The reverse search starts OligosMaxLength + 70 past the first forward
                        // hit; for example, FwdPos 1 with maximum length 23 starts it at 94. The
                        // out argument then replaces RevPos with the first reverse hit, or 0.
                        RevPos = FwdPos + OligosMaxLength + 70;
                        List<string> RevOligosList = FindOligos(consens, RevPos, "Rev", SlidingValue, OligosMinLength, OligosMaxLength, OligoTmLowest, OligoTmHighest, MaxNumbOfIUPAC, out RevPos);
                        toolStripProgressBar1.Step = RevPos;
                        toolStripProgressBar1.PerformStep();
                        // Computed from FwdPos, so the reverse result does not move it; with the
                        // same numbers it is 1 + 23 + 3 = 27.
                        ProbePos = FwdPos + OligosMaxLength + 3;
                        List<string> ProbeOligosList = new List<string>();
                        if (chckBxRTPCR.Checked == true)
                        {
                            // The probe search's first-hit position is written into RevPos, which
                            // from here on only feeds the progress step below.
                            ProbeOligosList = FindOligos(consens, ProbePos, "Probe", SlidingValue, ProbeMinLength, ProbeMaxLength, ProbeTmLowest, ProbeTmHighest, MaxNumbOfIUPACProbe, out RevPos);
                        }
                        toolStripProgressBar1.Step = RevPos;
                        toolStripProgressBar1.PerformStep();

                        // Save the oligos.
                        {
                            // Write column headers.
                            System.IO.File.AppendAllText(SaveTxtBx.Text, "Position_of_oligo\tType_of_oligo\tOligo\tOligo_Length\tDegenerated_bases_count\tConservation\tCG\tCG%\tCG_after_adding_degenerated_bases\tMinimum_Td\tMaximum_Td\tMinimum_Tm\tMaximum_Tm\n");
                            // The header is written once, even when every list is empty; each
                            // non-empty list follows under its own titled section.
                            if (FwdOligosList.Count > 0)
                            {
                                System.IO.File.AppendAllText(SaveTxtBx.Text, "\nForward oligos:\n===============\n");
                                foreach (string str in FwdOligosList)
                                {
                                    System.IO.File.AppendAllText(SaveTxtBx.Text, str + "\n");
                                }
                            }
                            else MessageBox.Show("Warning\nSorry, the program could not found forward oligos.\nPlease, try to change the options or reverse and complement one of sequences.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // An empty reverse list only produces a warning, and the forward rows
                            // already written stay in the file.
                            if (RevOligosList.Count > 0)
                            {
                                System.IO.File.AppendAllText(SaveTxtBx.Text, "\nReverse oligos:\n===============\n");
                                foreach (string str in RevOligosList)
                                {
                                    System.IO.File.AppendAllText(SaveTxtBx.Text, str + "\n");
                                }

                            }
                            else MessageBox.Show("Warning\nSorry, the program could not found reverse oligos.\nPlease, try to change the options or reverse and complement one of sequences.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // With the box unchecked, the probe list stays empty and no probe
                            // warning is shown.
                            if (ProbeOligosList.Count > 0 && chckBxRTPCR.Checked == true)
                            {
                                System.IO.File.AppendAllText(SaveTxtBx.Text, "\nProbes:\n=======\n");
                                foreach (string str in ProbeOligosList)
                                {
                                    System.IO.File.AppendAllText(SaveTxtBx.Text, str + "\n");
                                }

                            }
                            else if (ProbeOligosList.Count == 0 && chckBxRTPCR.Checked == true) MessageBox.Show("Warning\nSorry, the program could not found probes.\nPlease, try to change the options or reverse and complement one of sequences.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);



                        } // End of saving the oligos.

                    } // End of non-conservative sequences (Retrieving all batches).
                }  // End of finding oligos.

                // Reached after either mode, including when nothing was found, so the status text
                // reads Done in every completed run.
                toolStripProgressBar1.Value = 1;
                toolStripStatusLabelStatus.Text = "Done, the oligos were written into the output file.";
                // End of running the process of finding oligos.


            } // End of "if" statement to determine if the user entered all values or not.

        } // End of button search oligos.

        #endregion


        #region Private Methodes
        /// <summary>
        /// Parses FASTA into an ordered map from ID (the header with '&gt;' removed) to its
        /// sequence lines joined and uppercased, keeping file order so that int index 0 is the
        /// first record. On an invalid sequence line it reports the line number, clears InputTxtBx
        /// and returns an empty map. The DNA field must already be set.
        /// </summary>
        private OrderedDictionary ReadInputFileToOrderedDictionary(string InFile)
        {
            OrderedDictionary OD = new OrderedDictionary();
            string InputID = "";
            // Stored in the field so that the caller's catch block can close it if a later line
            // throws.
            sr = new StreamReader(InFile);
            int lineCount = 0;
            bool ErrorCheck = false;
            bool CheckUnique = true;
            // The do-while reads a line before checking Peek, so the body always runs once; a
            // negative Peek means the stream has no more characters.
            do
            {
                string line = sr.ReadLine();
                lineCount++;
                // Replace removes every '>' in the line, not just the first, so ">a>b" becomes the
                // ID "ab".
                if (line.StartsWith(">"))
                {
                    {
                        // Check if the fasta ID is already presented in the dictionary.
                        CheckUnique = CheckUniqueItemInDict(line.Replace(">", ""), OD);
                        // A repeated ID sets CheckUnique to false, so its sequence lines are
                        // skipped until the next header, and the first record with that ID is
                        // kept. Uniqueness is checked against keys that already hold a sequence,
                        // because entries are only created when a sequence line is appended.
                        if (CheckUnique) InputID = line.Replace(">", "");
                        else InputID = null;
                    }
                }
                // Skip empty lines.
                else if (line.Trim() == "" || line == " " || line == "\n" || String.IsNullOrEmpty(line))
                {
                    // In a do-while, continue goes to the Peek test, so blank lines are skipped
                    // rather than rejected; lineCount has already advanced, so reported numbers
                    // still match the file's lines.
                    continue;
                }
                else
                {
                    // Lines under a duplicate header are dropped without any validation.
                    if (CheckUnique)
                    {
                        // Uppercasing lets lowercase FASTA through. Indexing a missing key returns
                        // null, and null plus a string gives the string, so the first line creates
                        // the entry and later lines extend it. DNA mode allows A, C, G, T, RNA
                        // mode allows A, C, G, U, and both allow the IUPAC codes, X and '-'.
                        if (Regex.IsMatch(line.ToUpper(), @"^[ACGTRYMKSWBDHVNX-]+$") && DNA == true) OD[InputID] = OD[InputID] + line.ToUpper();
                        else if (Regex.IsMatch(line.ToUpper(), @"^[ACGURYMKSWBDHVNX-]+$") && DNA == false) OD[InputID] = OD[InputID] + line.ToUpper();
                        else
                        {
                            // Check sequence if the user may enter RNA sequenes
                            if (Regex.IsMatch(line.ToUpper(), @"^[ACGTRYMKSWBDHVNX-]+$") && DNA == false)
                            {
                                // This line failed the RNA alphabet but fits the DNA one, so it
                                // contains T, and the message points the user to the DNA setting.
                                MessageBox.Show("Error\nThe file entered is not in the correct format\nThe error in line \"" + lineCount + "\"\nRNA sequences should not contains 'T' base.\nPlease, tick DNA check button under 'Nucleotide Type' menu.",
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                ErrorCheck = true;
                                InputTxtBx.Clear();
                                break;
                            }
                            else if (Regex.IsMatch(line.ToUpper(), @"^[ACGURYMKSWBDHVNX-]+$") && DNA == true)
                            {
                                // The mirror case: the line fits the RNA alphabet, so it contains
                                // U while DNA is selected.
                                MessageBox.Show("Error\nThe file entered is not in the correct format\nThe error in line \"" + lineCount + "\"\nDNA sequences should not contains 'U' base.\nPlease, tick RNA check button under 'Nucleotide Type' menu.",
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                ErrorCheck = true;
                                InputTxtBx.Clear();
                                break;
                            }

                            else
                            {
                                // Everything else lands here, including digits and any space
                                // inside or trailing a sequence line, since lines are not trimmed
                                // before matching.
                                MessageBox.Show("Error\nThe file entered is not in the correct format\nThe error in line \"" + lineCount + "\"\nPlease, correct it and re-enter it once more.",
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                ErrorCheck = true;
                                InputTxtBx.Clear();
                                break;
                            }
                        }
                    }
                }
            } while (sr.Peek() >= 0);// Read file untill it is empty.
            sr.Close();
            // Entries read before the bad line would otherwise survive, so the map is emptied and
            // the caller sees a Count of 0.
            if (ErrorCheck) OD.Clear();
            return OD;
        }

        // Add the base to the list if it is not already present.
        private List<char> CheckUniqueItemInList(char c, List<char> li)
        {
            // Adds c only when it is absent and returns the same list it was given, so the
            // caller's reassignment keeps the same list object.
            bool CheckMatch = true;
            if (li.Contains(c)) CheckMatch = false;

            if (CheckMatch || li.Count == 0) li.Add(c);

            return li;
        }

        // Remove the duplicate entry if the ID is already presented in the input file.
        private bool CheckUniqueItemInDict(string s, OrderedDictionary dic)
        {
            // A linear scan comparing with ordinal, case-sensitive equality, so IDs that differ
            // only in case are both kept. The result is true when s is not a key yet, including
            // for an empty map.
            bool CheckMatch = true;
            foreach (DictionaryEntry item in dic)
            {
                if (s == item.Key.ToString())
                {
                    CheckMatch = false; break;
                }
                else CheckMatch = true;
            }
            return CheckMatch;
        }

        // This method was invented to get consensus position from receiving lists of bases at the same position.
        private char GetConsensusPosition(List<char> li, bool DNA)
        {
            li.Sort();
            char c = ' ';
            // Rules are tried top to bottom and the first match wins. A single distinct character
            // is kept as it is, even an IUPAC code or '-'; any gap gives '-'; N or X, or all four
            // bases, give N; three bases give V, H, D or B; two give R, Y, M, K, S or W. T and U
            // are treated alike. Example: {A, G, T} fails the four-base, A-C-G and A-C-T tests and
            // matches D.
            if (li.Count == 1) c = li[0];
            else if (li.Contains('-')) c = '-';
            else if (li.Contains('N') || li.Contains('X')) c = 'N';
            else if ((li.Contains('A') && li.Contains('C') && li.Contains('G') && (li.Contains('T') || li.Contains('U')))) c = 'N';
            else if (li.Contains('A') && li.Contains('C') && li.Contains('G')) c = 'V';
            else if ((li.Contains('A') && li.Contains('C')) && (li.Contains('T') || li.Contains('U'))) c = 'H';
            else if ((li.Contains('A') && li.Contains('G')) && (li.Contains('T') || li.Contains('U'))) c = 'D';
            else if ((li.Contains('C') && li.Contains('G')) && (li.Contains('T') || li.Contains('U'))) c = 'B';
            else if ((li.Contains('A') && (li.Contains('T') || li.Contains('U'))) && li.Contains('W')) c = 'W';
            else if ((li.Contains('C') && li.Contains('G')) && li.Contains('S')) c = 'S';
            else if (li.Contains('A') && li.Contains('G')) c = 'R';
            else if (li.Contains('C') && (li.Contains('T') || li.Contains('U'))) c = 'Y';
            else if (li.Contains('A') && li.Contains('C')) c = 'M';
            else if (li.Contains('G') && (li.Contains('T') || li.Contains('U'))) c = 'K';
            else if (li.Contains('C') && li.Contains('G')) c = 'S';
            else if (li.Contains('A') && (li.Contains('T') || li.Contains('U'))) c = 'W';

            // Degenrate DNA..
            else if (((li.Contains('A') && li.Contains('W')) || ((li.Contains('T') || li.Contains('U')) && li.Contains('W')))) c = 'W';
            else if (li.Contains('C') && li.Contains('W')) c = 'H';
            else if (li.Contains('G') && li.Contains('W')) c = 'D';
            else if ((li.Contains('C') && li.Contains('S')) || (li.Contains('G') && li.Contains('S'))) c = 'S';
            else if (li.Contains('A') && li.Contains('S')) c = 'V';
            else if ((li.Contains('T') || li.Contains('U')) && li.Contains('S')) c = 'B';
            else if ((li.Contains('A') && li.Contains('M')) || (li.Contains('C') && li.Contains('M'))) c = 'M';
            else if (li.Contains('G') && li.Contains('M')) c = 'V';
            else if ((li.Contains('T') || li.Contains('U')) && li.Contains('M')) c = 'H';


            else if ((li.Contains('A') && li.Contains('R')) || (li.Contains('G') && li.Contains('R'))) c = 'R';
            else if (li.Contains('C') && li.Contains('R')) c = 'V';
            else if ((li.Contains('T') || li.Contains('U')) && li.Contains('R')) c = 'D';

            else if ((li.Contains('C') && li.Contains('Y')) || ((li.Contains('T') || li.Contains('U')) && li.Contains('Y'))) c = 'Y';
            else if (li.Contains('A') && li.Contains('Y')) c = 'H';
            else if (li.Contains('G') && li.Contains('Y')) c = 'B';

            else if ((li.Contains('G') && li.Contains('K')) || ((li.Contains('T') || li.Contains('U')) && li.Contains('K'))) c = 'K';
            else if (li.Contains('A') && li.Contains('K')) c = 'D';
            else if (li.Contains('C') && li.Contains('K')) c = 'B';

            else c = 'N';

            // Mixes of a plain base with one IUPAC code come after the pair tests and map to the
            // code covering both; for example, {C, W} gives H and {G, R} gives R. Anything still
            // unmatched, such as two different codes, ends as N.
            return c;
        }

        // Calculate Td & Tm for each oligo.
        private string CalculateTd_Tm(string s, out double DownTd)
        {
            // CG counts C, G and S, which always pair as C or G. Deviation counts R, Y, M, K, B,
            // D, H, V and N, which may or may not be C or G. A, T, U and W add to neither count.
            int CG = 0;
            int Deviation = 0;
            double CG_today = 0;
            double CG_Degenerated = 0;
            double MinTd = 0;
            double MaxTd = 0;
            double Tm1 = 0;
            double Tm2 = 0;
            foreach (char c in s.ToCharArray())
            {
                if (c == 'C' || c == 'G' || c == 'S') CG++;
                else if (c == 'R' || c == 'Y' || c == 'M' || c == 'K' || c == 'B' || c == 'D' || c == 'H' || c == 'V' || c == 'N') Deviation++;
            }
            // For example, a 20-mer with 10 C/G and one R gives CG% 50 and 55 once the degenerate
            // position is counted.
            CG_today = Math.Round(100.0 * CG / s.Length, 2);
            CG_Degenerated = Math.Round(100.0 * (CG + Deviation) / s.Length, 2);

            // If the oligo is less than 14 bases, the equation is different. Td = 2(A+T) + 4(G+C) if the the length less than 14 bases.
            if (s.Length < 14)
            {
                // For example, a 12-mer with 6 C/G and no codes gives 2*6 + 4*6 = 36 for both the
                // minimum and the maximum.
                MinTd = 2 * (s.Length - CG) + 4 * CG;
                MaxTd = 2 * ((s.Length - (CG + Deviation))) + 4 * (CG + Deviation);
            }
            // For oligos has a length 14 or higher, Td = 64.9 + 41 * (G+C-16.4)/[A+T+G+C] is used.
            // Reference: https://www.thermofisher.com/eg/en/home/references/ambion-tech-support/rt-pcr-tools-and-resources/basic-real-time-pcr-tools/taqman-probe-design-guidelines.html
            else
            {
                // For example, a 20-mer with 10 C/G gives 64.9 + 41*(10 - 16.4)/20 = 51.78; the
                // maximum adds Deviation to CG before the same formula.
                MinTd = Math.Round((64.9 + 41 * (CG - 16.4) / s.Length), 2);
                MaxTd = Math.Round((64.9 + 41 * (CG + Deviation - 16.4) / s.Length), 2);
            }
            // Tm1 uses the exact GC%, and Tm2 counts every degenerate code as C/G. For a 20-mer at
            // 50%: 100.5 + 20.5 - 41 - 21.6 gives about 58.4, inside the default primer range of
            // 55 to 64.
            Tm1 = Math.Round(100.5 + 0.41 * CG_today - 820d / s.Length + 16.6 * Math.Log10(0.05), 2);
            Tm2 = Math.Round(100.5 + 0.41 * CG_Degenerated - 820d / s.Length + 16.6 * Math.Log10(0.05), 2);

            // Tm = 100.5 + 0.41 x (%G/C) - 820/(oligo length) + 16.6 x Log[Na+], with Na+ equal to 0.05 M. Reference: http://www.basic.northwestern.edu/biotools/oligocalc.html

            DownTd = Math.Round(Tm1, 2); // Lowest Tm to compare with entered Tm parameters.

            // Seven tab-separated values in the header's order, from CG through Maximum_Tm; the
            // callers filter only on DownTd, which is Tm1.
            return CG + "\t" + CG_today + "\t" + (CG + Deviation) + "\t" + MinTd + "\t" + MaxTd + "\t" + Tm1 + "\t" + Tm2; // Return the data.
        }

        private string ReverseComplement(string inString)
        {
            // Reverses first and then complements each character, so the output reads 5' to 3' on
            // the opposite strand.
            string reverseComp = "";
            string revert = "";

            for (int i = inString.Length - 1; i >= 0; i--)
            {
                revert += inString[i].ToString();
            }

            revert = revert.ToUpper();
            char[] chars = revert.ToCharArray();
            // Convert the bases to thier complement.
            for (int i = 0; i < chars.Length; i++)
            {
                char c = chars[i];
                // The A and T/U handling follows the DNA field: in DNA mode A becomes T and T
                // becomes A, in RNA mode A becomes U and U becomes A. A character with no branch
                // triggers a message and is left out, so the result can be shorter than the input.
                // Example in DNA mode: "ACGTR" reverses to "RTGCA" and becomes "YACGT".
                if (c == 'A' && DNA) reverseComp += "T";
                else if (c == 'A' && !DNA) reverseComp += "U";
                else if (c == 'C') reverseComp += "G";
                else if (c == 'G') reverseComp += "C";
                else if (c == 'T' && DNA) reverseComp += "A";
                else if (c == 'U' && !DNA) reverseComp += "A";
                else if (c == 'M') reverseComp += "K";
                else if (c == 'K') reverseComp += "M";
                else if (c == 'R') reverseComp += "Y";
                else if (c == 'Y') reverseComp += "R";
                else if (c == 'W') reverseComp += "W";
                else if (c == 'S') reverseComp += "S";
                else if (c == 'V') reverseComp += "B";
                else if (c == 'B') reverseComp += "V";
                else if (c == 'H') reverseComp += "D";
                else if (c == 'D') reverseComp += "H";
                else if (c == 'X') reverseComp += "N";
                else if (c == 'N') reverseComp += "N";
                else if (c == '-') reverseComp += "-";
                else MessageBox.Show("Error,\nThe file entered has error.\n\"" + c + "\"is not a recognized nucleotide base.");
            }
            return reverseComp;
        }

        // This is a method for reading number of ACGT bases in the resulted oligos, not included IUPAC bases.
        private int GetNumberOf_ACGT_InSequence(string s, out double Deviation)
        {
            // Counts A, C, G, T and U. The out value is their share of the length rounded to 2
            // places (19 of 20 gives 0.95) and is what the output rows show under Conservation.
            // Input with no plain base gives 0 without dividing.
            int ACGT = 0;

            foreach (char c in s)
            {
                if (c == 'A' || c == 'C' || c == 'G' || c == 'T' || c == 'U') ACGT++;
            }
            if (ACGT != 0)
            {
                Deviation = Math.Round((double)ACGT / s.Length, 2);
            }
            else Deviation = 0;
            return ACGT;
        }

        // This method was invented to find the oligos (Forward).
        private string FindFwdOligos(string Oligos, int OligoMin, int OligoMax, double LowTm, double HighTm, int MaxNumbOfIUPAC, out string FwdOligo)
        {
            // A candidate must end before the last character of the region (l + j < length),
            // contain no '-', end in three plain bases, have at most MaxNumbOfIUPAC degenerate
            // positions, and have Tm1 within [LowTm, HighTm]. Starts are tried from the region's
            // beginning, and lengths from OligoMin upward.
            string ResultedFwdOligos = "";
            FwdOligo = "";

            bool CheckFind = false;
            for (int j = 0; j < Oligos.Length; j++)
            {
                for (int l = OligoMin; l <= OligoMax; l++)
                {
                    if (l + j < Oligos.Length)
                    {
                        string FwdString = Oligos.Substring(j, l);
                        double DevACGT = 0;
                        int ACGT = GetNumberOf_ACGT_InSequence(FwdString, out DevACGT);
                        double TdFwd = 0;
                        string Td_TmFwd = "";
                        // Substring(Length - 3, 3) reads the candidate's last three bases, which
                        // is why every length must be at least 3.
                        if (!FwdString.Contains("-") && Regex.IsMatch(FwdString.Substring(FwdString.Length - 3, 3), @"^[ACGTU]+$") && ACGT >= FwdString.Length - MaxNumbOfIUPAC)
                        {
                            Td_TmFwd = CalculateTd_Tm(FwdString, out TdFwd);
                            if (TdFwd >= LowTm && TdFwd <= HighTm)
                            {
                                CheckFind = true;
                                // The row holds the oligo, its length, degenerate count,
                                // conservation fraction, and the seven CalculateTd_Tm columns,
                                // matching the output header from Oligo onward.
                                ResultedFwdOligos = FwdString + "\t" + FwdString.Length + "\t" + (FwdString.Length - ACGT) + "\t" + DevACGT + "\t" + Td_TmFwd;
                                FwdOligo = FwdString;
                                break;
                            }
                        }
                        if (CheckFind) break;
                    } // End of checking l+j is less Oligos length to prevent error.
                }// End of sub select oligos from each string.
            } // End of going through all bases.

            // Returns an empty string when nothing qualifies, and the out argument then stays
            // empty as well.
            return ResultedFwdOligos;
        }

        // This method was invented to find the oligos (Probe).
        private string FindProbe(string Oligos, int OligoMin, int OligoMax, double LowTm, double HighTm, int MaxNumbOfIUPAC, out string ProbeOligo)
        {
            // Same search as FindFwdOligos, except that a probe must start and end with three
            // plain bases; the probe-specific limits arrive as parameters.
            string ResultedProbe = "";
            ProbeOligo = "";

            bool CheckFind = false;
            for (int j = 0; j < Oligos.Length; j++)
            {
                for (int l = OligoMin; l <= OligoMax; l++)
                {
                    if (l + j < Oligos.Length)
                    {
                        string ProbeString = Oligos.Substring(j, l);
                        double DevACGT = 0;
                        int ACGT = GetNumberOf_ACGT_InSequence(ProbeString, out DevACGT);
                        double TdProbe = 0;
                        string Td_TmProbe = "";
                        // Both the first three and the last three bases must be plain, so a probe
                        // needs a length of at least 3 and gets no degenerate base within three
                        // positions of either end.
                        if (!ProbeString.Contains("-") && Regex.IsMatch(ProbeString.Substring(0, 3), @"^[ACGTU]+$") && Regex.IsMatch(ProbeString.Substring(ProbeString.Length - 3, 3), @"^[ACGTU]+$") && ACGT >= ProbeString.Length - MaxNumbOfIUPAC)
                        {
                            Td_TmProbe = CalculateTd_Tm(ProbeString, out TdProbe);
                            if (TdProbe >= LowTm && TdProbe <= HighTm)
                            {
                                CheckFind = true;
                                ResultedProbe = ProbeString + "\t" + ProbeString.Length + "\t" + (ProbeString.Length - ACGT) + "\t" + DevACGT + "\t" + Td_TmProbe;
                                ProbeOligo = ProbeString;
                                break;
                            }
                        }
                        if (CheckFind) break;
                    } // End of checking l+j is less Oligos length to prevent error.
                }// End of sub select oligos from each string.
            } // End of going through all bases.

            return ResultedProbe;
        }
        // This method was invented to find the oligos (Reverse complement).
        private string FindRevOligos(string Oligos, int OligoMin, int OligoMax, double LowTm, double HighTm, int MaxNumbOfIUPAC, out string RevComp)
        {
            // Walks j down from the region's end. For each j it tries lengths from OligoMin upward
            // while l + j > length and j > l. Substring(j - l - 1, l) ends at index j - 2; for
            // example, with a region of 30 and length 17, j = 30 takes indices 12-28, just before
            // the last character.
            RevComp = "";
            string ResultedRevOligos = "";
            bool CheckFind = false;
            for (int j = Oligos.Length; j > 0; j--)
            {
                for (int l = OligoMin; l <= OligoMax; l++)
                {
                    if (l + j > Oligos.Length && j > l && j > 0)
                    {
                        string ActuallFwdString = Oligos.Substring(j - l - 1, l);
                        double DevACGT = 0;
                        int ACGT = GetNumberOf_ACGT_InSequence(ActuallFwdString, out DevACGT);
                        string RevString = "";
                        double TdRev = 0;
                        string Td_TmRev = "";
                        // The checks apply to the forward-strand window. Its last three bases
                        // become the first three of the reverse complement, and the Tm is then
                        // computed on the complemented string.
                        if (!ActuallFwdString.Contains("-") && Regex.IsMatch(ActuallFwdString.Substring(ActuallFwdString.Length - 3, 3), @"^[ACGTU]+$") && ACGT >= ActuallFwdString.Length - MaxNumbOfIUPAC)
                        {
                            RevString = ReverseComplement(ActuallFwdString);
                            Td_TmRev = CalculateTd_Tm(RevString, out TdRev);
                            if (TdRev >= LowTm && TdRev <= HighTm)
                            {
                                CheckFind = true;
                                ResultedRevOligos = RevString + "\t" + RevString.Length + "\t" + (ActuallFwdString.Length - ACGT) + "\t" + DevACGT + "\t" + Td_TmRev;
                                RevComp = RevString;
                                break;
                            }
                        }
                        if (CheckFind) break;
                    } // End of checking l+j is more than Oligos length to prevent error.
                    else break;

                } // End of sub select oligos from each string.
            } // End of going through all bases.

            return ResultedRevOligos;
        }

        // This method was invented to find the all batches while ignoring conserved sequences.
        private List<string> FindOligos(string Seq, int StartPos, string OligoType, int Sliding, int OligoMin, int OligoMax, double LowTd, double HighTd, int MaxNumbOfIUPAC, out int NewPos)
        {
            // Collects every qualifying oligo, at most one per start. Starts run from StartPos in
            // steps of Sliding, and each start keeps the shortest passing length in
            // OligoMin..OligoMax. A start is used only while j + OligoMax < Seq.Length, whatever
            // the length tried. NewPos is the first start that produced an oligo, or 0 when none
            // did.
            List<string> ResultedOligos = new List<string>();
            bool CheckFind = false;
            bool FirstFind = true;
            NewPos = 0;

            for (int j = StartPos; j < (Seq.Length); j += Sliding)
            {
                for (int l = OligoMin; l <= OligoMax; l++)
                {
                    if (j + OligoMax < Seq.Length)
                    {
                        string ActuallFwdString = Seq.Substring(j, l);
                        double DevACGT = 0;
                        int ACGT = GetNumberOf_ACGT_InSequence(ActuallFwdString, out DevACGT);
                        string RevString = "";
                        double Td = 0;
                        // For Rev, the reverse complement is built before testing, so the gap
                        // check, the plain-base check on its first three characters, and the Tm
                        // all apply to the complemented string.
                        if (OligoType == "Rev") RevString = ReverseComplement(ActuallFwdString);

                        // OligoType must be exactly "Fwd", "Probe" or "Rev"; any other value
                        // matches no branch, and the method returns an empty list.
                        if ((OligoType == "Fwd" && !ActuallFwdString.Contains("-") && Regex.IsMatch(ActuallFwdString.Substring(ActuallFwdString.Length - 3, 3), @"^[ACGTU]+$") && ACGT >= ActuallFwdString.Length - MaxNumbOfIUPAC) ||
                            (OligoType == "Probe" && !ActuallFwdString.Contains("-") && Regex.IsMatch(ActuallFwdString.Substring(0, 3), @"^[ACGTU]+$") && Regex.IsMatch(ActuallFwdString.Substring(ActuallFwdString.Length - 3, 3), @"^[ACGTU]+$") && ACGT >= ActuallFwdString.Length - MaxNumbOfIUPAC) ||
                            (OligoType == "Rev" && !RevString.Contains("-") && RevString != "" && Regex.IsMatch(RevString.Substring(0, 3), @"^[ACGTU]+$") && ACGT >= RevString.Length - MaxNumbOfIUPAC))
                        {
                            string Td_Tm;
                            if (OligoType == "Rev")
                                Td_Tm = CalculateTd_Tm(RevString, out Td);
                            else
                                Td_Tm = CalculateTd_Tm(ActuallFwdString, out Td);

                            if (Td >= LowTd && Td <= HighTd)
                            {
                                // Each row begins with the start and end in consensus coordinates;
                                // for example, a 20-mer found at 40 is labelled 40-60.
                                CheckFind = true;

                                // Write in the output file.
                                if (OligoType == "Fwd") ResultedOligos.Add(j + "-" + (j + l) + "\tFwd\t" + ActuallFwdString + "\t" + ActuallFwdString.Length + "\t" + (ActuallFwdString.Length - ACGT) + "\t" + DevACGT + "\t" + Td_Tm);
                                else if (OligoType == "Probe") ResultedOligos.Add(j + "-" + (j + l) + "\tProbe\t" + ActuallFwdString + "\t" + ActuallFwdString.Length + "\t" + (ActuallFwdString.Length - ACGT) + "\t" + DevACGT + "\t" + Td_Tm);
                                else if (OligoType == "Rev") ResultedOligos.Add(j + "-" + (j + l) + "\tRev\t" + RevString + "\t" + RevString.Length + "\t" + (RevString.Length - ACGT) + "\t" + DevACGT + "\t" + Td_Tm);
                                // Only the first hit sets NewPos, which the caller uses to place
                                // the next search.
                                if (FirstFind == true)
                                {
                                    NewPos = j;
                                    FirstFind = false;
                                }
                            }
                        }
                        if (CheckFind)
                        {
                            // Resetting CheckFind before the break lets the next start look for
                            // its own oligo.
                            CheckFind = false; break;
                        }
                    } // End of checking l+j is less Oligos length to prevent error.

                } // End of sub select oligos from each string.
            } // End of going through all bases.

            return ResultedOligos;
        }

        // Check if the resulted oligo is earlier presented.
        private List<string> CheckOligoIsAlreadyPresented(string str, List<string> li, out string NewStr)
        {

            // NewStr is str when str is new and non-empty, and empty otherwise; only a new,
            // non-empty str is added. The list is changed in place and also returned, and
            // comparison is by whole string.
            NewStr = "";
            bool CheckMatch = true;
            if (li.Contains(str)) CheckMatch = false;

            if (str != "" && (CheckMatch || li.Count == 0))
            {
                li.Add(str);
                NewStr = str;
            }

            return li;
        }

        // Run Conversion to get the values from the user.
        private bool RunConversion()
        {
            // Parses every parameter box into its field and returns true when any check fails.
            // WrongNum keeps only the last text that failed, and integer failures are reported
            // ahead of decimal ones, so at most one parse message appears.
            string WrongNum = "";
            bool NumberIssue = false;
            bool DecNum = false;
            bool ErrorFound = false;

            bool Check = false;
            // int.TryParse rejects decimal text such as "1.5" and sets the field to 0 on failure.
            Check = int.TryParse(txtBxStartPos.Text, out StartPos);
            if (!Check)
            {
                WrongNum = txtBxStartPos.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxSlidingWindow.Text, out SlidingValue);
            if (!Check)
            {
                WrongNum = txtBxSlidingWindow.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxPCRProd.Text, out PCRProduct);
            if (!Check)
            {
                WrongNum = txtBxPCRProd.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxOligosMinLength.Text, out OligosMinLength);
            if (!Check)
            {
                WrongNum = txtBxOligosMinLength.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxOligosMaxLength.Text, out OligosMaxLength);
            if (!Check)
            {
                WrongNum = txtBxOligosMaxLength.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxNumOfIUPAC.Text, out MaxNumbOfIUPAC);
            if (!Check)
            {
                WrongNum = txtBxNumOfIUPAC.Text;
                NumberIssue = true;
            }

            // Decimal number catch error.
            Check = double.TryParse(txtBxMinDegree.Text, out OligoTmLowest);
            // double.TryParse follows the current culture, so which decimal separator is accepted
            // depends on system settings.
            if (!Check)
            {
                WrongNum = txtBxMinDegree.Text;
                DecNum = true;
            }
            Check = double.TryParse(txtBxMaxDegree.Text, out OligoTmHighest);
            if (!Check)
            {
                WrongNum = txtBxMaxDegree.Text;
                DecNum = true;
            }
            Check = double.TryParse(txtBxProbeMinTm.Text, out ProbeTmLowest);
            if (!Check)
            {
                WrongNum = txtBxProbeMinTm.Text;
                DecNum = true;
            }
            Check = double.TryParse(txtBxProbeMaxTm.Text, out ProbeTmHighest);
            if (!Check)
            {
                WrongNum = txtBxProbeMaxTm.Text;
                DecNum = true;
            }
            Check = int.TryParse(txtBxDegenProbe.Text, out MaxNumbOfIUPACProbe);
            if (!Check)
            {
                WrongNum = txtBxDegenProbe.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxProbeMinLength.Text, out ProbeMinLength);
            if (!Check)
            {
                WrongNum = txtBxProbeMinLength.Text;
                NumberIssue = true;
            }
            Check = int.TryParse(txtBxProbeMaxLength.Text, out ProbeMaxLength);
            if (!Check)
            {
                WrongNum = txtBxProbeMaxLength.Text;
                NumberIssue = true;
            }
            
            if (NumberIssue)
            {
                ErrorFound = true;
                MessageBox.Show(WrongNum + " is not numbers\nPlease, enter only digits (1,2,3 etc.)",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else if (DecNum)
            {
                ErrorFound = true;
                MessageBox.Show(WrongNum + " is not numbers\nPlease, enter only digits (1,2,3 etc.)\nDecimal numbers will be also accepted (e.g. 1.1 etc.)",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // Check the ranges of the entered values.
            if (StartPos < 0 || SlidingValue < 1 || PCRProduct < 1 || OligosMinLength < 1 || OligosMaxLength < 1 || OligoTmLowest < 1 || OligoTmHighest < 1 || ProbeTmLowest < 1 || ProbeTmHighest < 1 || MaxNumbOfIUPAC < 0)
            {
                // The range check runs even after a parse failure. A failed field holds 0, so this
                // message usually follows as well, except for StartPos and MaxNumbOfIUPAC, where 0
                // is allowed.
                ErrorFound = true;
                MessageBox.Show("Error,\nPlease, make sure that the all entered values are correct.\nThe values should be 0 for the IUPAC bases and not less than 1 for all other feilds.\nPlease, check the manual guide or contact the author for more information.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // Equal minimum and maximum lengths pass, which leaves a single length to try.
            if (OligosMinLength > OligosMaxLength)
            {
                ErrorFound = true;
                MessageBox.Show("Error,\nPlease, make sure that you entered a correct values.\nIt is logical issue to be the maximum length of oligos is a value larger than the minimum one.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // Equal Tm bounds pass too, because the searches compare inclusively on both sides.
            if (OligoTmLowest > OligoTmHighest)
            {
                ErrorFound = true;
                MessageBox.Show("Error,\nPlease, make sure that you entered a correct values.\nIt is logical issue to be the highest Tm is more than the lowest one.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            if (ProbeTmLowest > ProbeTmHighest)
            {
                ErrorFound = true;
                MessageBox.Show("Error,\nPlease, make sure that you entered a correct values.\nIt is logical issue to be the highest Tm is more than the lowest one.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // Every problem has already been reported here; the caller only adds its general
            // message when the result is true.
            return ErrorFound;
        }
        #endregion

        #region Windows Form Variables
        /// <summary>
        /// The container that the context menu registers with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read-only; its text is the output path, set only through SaveBttn_Click and cleared when
        /// a new file is opened.
        /// </summary>
        private TextBox SaveTxtBx;
        private Button SaveBttn;
        /// <summary>
        /// Holds the loaded path, and an empty value means no consensus is ready for design.
        /// </summary>
        private TextBox InputTxtBx;
        private Button BtnOpen;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Button btnDsgnPrimrs;
        private GroupBox groupBox2;
        /// <summary>
        /// Mode choice read by the design button; the conservative radio button is checked by
        /// default, so the set search runs unless this one is picked.
        /// </summary>
        private RadioButton rdioBttnVariableSeq;
        private RadioButton rdioBttnConserv;
        private GroupBox groupBox3;
        private RadioButton rdoBttnRNA;
        /// <summary>
        /// Checked by default, so DNA rules apply unless RNA is selected before a file is opened.
        /// </summary>
        private RadioButton rdoBttnDNA;
        private GroupBox groupBox1;
        private Label label10;
        /// <summary>
        /// Parsed into OligoTmHighest, the upper bound compared against Tm1.
        /// </summary>
        private TextBox txtBxMaxDegree;
        private Label label11;
        /// <summary>
        /// Parsed into OligoTmLowest, the lower bound of the same inclusive range.
        /// </summary>
        private TextBox txtBxMinDegree;
        /// <summary>
        /// Shows the sequence count and conservation statistics; a design run needs it to be
        /// non-empty.
        /// </summary>
        private RichTextBox rchTxtBxIDs;
        /// <summary>
        /// The consensus text that btnDsgnPrimrs_Click reads back as its only input.
        /// </summary>
        private RichTextBox rchTxtBxConsensus;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelStatus;
        /// <summary>
        /// Shared by loading and design; both reset it to 1 when they finish.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Label label6;
        private Label label2;
        private Label label1;
        private TextBox txtBxOligosMaxLength;
        private TextBox txtBxOligosMinLength;
        private Label label12;
        private Label label9;
        /// <summary>
        /// Parsed into MaxNumbOfIUPAC; "0" is accepted by the range check.
        /// </summary>
        private TextBox txtBxNumOfIUPAC;
        private Label label8;
        /// <summary>
        /// Parsed into StartPos, a 0-based index into the consensus.
        /// </summary>
        private TextBox txtBxStartPos;
        private Label label5;
        /// <summary>
        /// Parsed into SlidingValue; values below 1 are rejected.
        /// </summary>
        private TextBox txtBxSlidingWindow;
        private Label label3;
        /// <summary>
        /// Parsed into PCRProduct, which is used only by the conservative mode.
        /// </summary>
        private TextBox txtBxPCRProd;

        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpTopicToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Shared by both rich text boxes, and its handlers check SourceControl to act on the right
        /// one.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemCopy;
        private ToolStripMenuItem toolStripMenuItemSelectAll;
        private GroupBox groupBox4;
        private Label label13;
        /// <summary>
        /// Parsed into MaxNumbOfIUPACProbe, the probe's own degenerate-base limit.
        /// </summary>
        private TextBox txtBxDegenProbe;
        private Label label17;
        private Label label18;
        private TextBox txtBxProbeMaxLength;
        private TextBox txtBxProbeMinLength;
        private Label label19;
        /// <summary>
        /// Turns the probe search on in both modes and, in conservative mode, requires a probe in
        /// every written set.
        /// </summary>
        private CheckBox chckBxRTPCR;
        private TextBox txtBxProbeMaxTm;
        private Label label20;
        private TextBox txtBxProbeMinTm;
        private GroupBox groupBox5; 
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SaveTxtBx = new System.Windows.Forms.TextBox();
            this.SaveBttn = new System.Windows.Forms.Button();
            this.InputTxtBx = new System.Windows.Forms.TextBox();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDsgnPrimrs = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdioBttnVariableSeq = new System.Windows.Forms.RadioButton();
            this.rdioBttnConserv = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoBttnRNA = new System.Windows.Forms.RadioButton();
            this.rdoBttnDNA = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBxNumOfIUPAC = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBxOligosMaxLength = new System.Windows.Forms.TextBox();
            this.txtBxOligosMinLength = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBxMaxDegree = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBxMinDegree = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBxStartPos = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBxSlidingWindow = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBxPCRProd = new System.Windows.Forms.TextBox();
            this.rchTxtBxIDs = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.rchTxtBxConsensus = new System.Windows.Forms.RichTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBxDegenProbe = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBxProbeMaxLength = new System.Windows.Forms.TextBox();
            this.txtBxProbeMinLength = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chckBxRTPCR = new System.Windows.Forms.CheckBox();
            this.txtBxProbeMaxTm = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBxProbeMinTm = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveTxtBx
            // 
            this.SaveTxtBx.BackColor = System.Drawing.SystemColors.Window;
            this.SaveTxtBx.Location = new System.Drawing.Point(87, 60);
            this.SaveTxtBx.Name = "SaveTxtBx";
            this.SaveTxtBx.ReadOnly = true;
            this.SaveTxtBx.Size = new System.Drawing.Size(303, 20);
            this.SaveTxtBx.TabIndex = 4;
            // 
            // SaveBttn
            // 
            this.SaveBttn.Location = new System.Drawing.Point(7, 58);
            this.SaveBttn.Name = "SaveBttn";
            this.SaveBttn.Size = new System.Drawing.Size(74, 23);
            this.SaveBttn.TabIndex = 3;
            this.SaveBttn.Text = "Save";
            this.SaveBttn.UseVisualStyleBackColor = true;
            this.SaveBttn.Click += new System.EventHandler(this.SaveBttn_Click);
            // 
            // InputTxtBx
            // 
            this.InputTxtBx.AllowDrop = true;
            this.InputTxtBx.BackColor = System.Drawing.SystemColors.Window;
            this.InputTxtBx.Location = new System.Drawing.Point(87, 31);
            this.InputTxtBx.Name = "InputTxtBx";
            this.InputTxtBx.ReadOnly = true;
            this.InputTxtBx.Size = new System.Drawing.Size(303, 20);
            this.InputTxtBx.TabIndex = 2;
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(7, 29);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(74, 23);
            this.BtnOpen.TabIndex = 1;
            this.BtnOpen.Text = "Browse";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(592, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveBttn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = "Alt+F4";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.ToolTipText = "Exit the Program";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpTopicToolStripMenuItem
            // 
            this.helpTopicToolStripMenuItem.Name = "helpTopicToolStripMenuItem";
            this.helpTopicToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.helpTopicToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpTopicToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.helpTopicToolStripMenuItem.Text = "&Help topic";
            this.helpTopicToolStripMenuItem.Click += new System.EventHandler(this.helpTopicToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnDsgnPrimrs
            // 
            this.btnDsgnPrimrs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDsgnPrimrs.Location = new System.Drawing.Point(416, 41);
            this.btnDsgnPrimrs.Name = "btnDsgnPrimrs";
            this.btnDsgnPrimrs.Size = new System.Drawing.Size(164, 25);
            this.btnDsgnPrimrs.TabIndex = 10;
            this.btnDsgnPrimrs.Text = "Design the possible oligos";
            this.btnDsgnPrimrs.UseVisualStyleBackColor = true;
            this.btnDsgnPrimrs.Click += new System.EventHandler(this.btnDsgnPrimrs_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdioBttnVariableSeq);
            this.groupBox2.Controls.Add(this.rdioBttnConserv);
            this.groupBox2.Location = new System.Drawing.Point(7, 87);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(257, 78);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Oligos options";
            // 
            // rdioBttnVariableSeq
            // 
            this.rdioBttnVariableSeq.AutoSize = true;
            this.rdioBttnVariableSeq.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rdioBttnVariableSeq.Location = new System.Drawing.Point(9, 40);
            this.rdioBttnVariableSeq.Name = "rdioBttnVariableSeq";
            this.rdioBttnVariableSeq.Size = new System.Drawing.Size(229, 30);
            this.rdioBttnVariableSeq.TabIndex = 1;
            this.rdioBttnVariableSeq.Text = "Search for possible oligos in the consensus\r\n(recommended for variable motifs)";
            this.rdioBttnVariableSeq.UseVisualStyleBackColor = true;
            // 
            // rdioBttnConserv
            // 
            this.rdioBttnConserv.AutoSize = true;
            this.rdioBttnConserv.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rdioBttnConserv.Checked = true;
            this.rdioBttnConserv.Location = new System.Drawing.Point(9, 19);
            this.rdioBttnConserv.Name = "rdioBttnConserv";
            this.rdioBttnConserv.Size = new System.Drawing.Size(194, 17);
            this.rdioBttnConserv.TabIndex = 0;
            this.rdioBttnConserv.TabStop = true;
            this.rdioBttnConserv.Text = "Search for complete PCR system(s)";
            this.rdioBttnConserv.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoBttnRNA);
            this.groupBox3.Controls.Add(this.rdoBttnDNA);
            this.groupBox3.Location = new System.Drawing.Point(270, 87);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 78);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Nucleotide Type";
            // 
            // rdoBttnRNA
            // 
            this.rdoBttnRNA.AutoSize = true;
            this.rdoBttnRNA.Location = new System.Drawing.Point(9, 47);
            this.rdoBttnRNA.Name = "rdoBttnRNA";
            this.rdoBttnRNA.Size = new System.Drawing.Size(46, 17);
            this.rdoBttnRNA.TabIndex = 1;
            this.rdoBttnRNA.TabStop = true;
            this.rdoBttnRNA.Text = "RNA";
            this.rdoBttnRNA.UseVisualStyleBackColor = true;
            // 
            // rdoBttnDNA
            // 
            this.rdoBttnDNA.AutoSize = true;
            this.rdoBttnDNA.Checked = true;
            this.rdoBttnDNA.Location = new System.Drawing.Point(9, 19);
            this.rdoBttnDNA.Name = "rdoBttnDNA";
            this.rdoBttnDNA.Size = new System.Drawing.Size(46, 17);
            this.rdoBttnDNA.TabIndex = 0;
            this.rdoBttnDNA.TabStop = true;
            this.rdoBttnDNA.Text = "DNA";
            this.rdoBttnDNA.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtBxNumOfIUPAC);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBxOligosMaxLength);
            this.groupBox1.Controls.Add(this.txtBxOligosMinLength);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtBxMaxDegree);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtBxMinDegree);
            this.groupBox1.Location = new System.Drawing.Point(396, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 168);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Primers design options";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 13);
            this.label9.TabIndex = 87;
            this.label9.Text = "Degenerated bases count";
            // 
            // txtBxNumOfIUPAC
            // 
            this.txtBxNumOfIUPAC.Location = new System.Drawing.Point(144, 22);
            this.txtBxNumOfIUPAC.Name = "txtBxNumOfIUPAC";
            this.txtBxNumOfIUPAC.Size = new System.Drawing.Size(40, 20);
            this.txtBxNumOfIUPAC.TabIndex = 0;
            this.txtBxNumOfIUPAC.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Maximum length of oligos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Minimum length of oligos";
            // 
            // txtBxOligosMaxLength
            // 
            this.txtBxOligosMaxLength.Location = new System.Drawing.Point(144, 80);
            this.txtBxOligosMaxLength.Name = "txtBxOligosMaxLength";
            this.txtBxOligosMaxLength.Size = new System.Drawing.Size(40, 20);
            this.txtBxOligosMaxLength.TabIndex = 2;
            this.txtBxOligosMaxLength.Text = "23";
            // 
            // txtBxOligosMinLength
            // 
            this.txtBxOligosMinLength.Location = new System.Drawing.Point(144, 54);
            this.txtBxOligosMinLength.Name = "txtBxOligosMinLength";
            this.txtBxOligosMinLength.Size = new System.Drawing.Size(40, 20);
            this.txtBxOligosMinLength.TabIndex = 1;
            this.txtBxOligosMinLength.Text = "17";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 13);
            this.label10.TabIndex = 65;
            this.label10.Text = "Primers maximum Td";
            // 
            // txtBxMaxDegree
            // 
            this.txtBxMaxDegree.Location = new System.Drawing.Point(144, 140);
            this.txtBxMaxDegree.Name = "txtBxMaxDegree";
            this.txtBxMaxDegree.Size = new System.Drawing.Size(40, 20);
            this.txtBxMaxDegree.TabIndex = 4;
            this.txtBxMaxDegree.Text = "64";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 117);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 63;
            this.label11.Text = "Primers minimum Td";
            // 
            // txtBxMinDegree
            // 
            this.txtBxMinDegree.Location = new System.Drawing.Point(144, 114);
            this.txtBxMinDegree.Name = "txtBxMinDegree";
            this.txtBxMinDegree.Size = new System.Drawing.Size(40, 20);
            this.txtBxMinDegree.TabIndex = 3;
            this.txtBxMinDegree.Text = "55";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 13);
            this.label8.TabIndex = 85;
            this.label8.Text = "Start position to search";
            // 
            // txtBxStartPos
            // 
            this.txtBxStartPos.Location = new System.Drawing.Point(148, 14);
            this.txtBxStartPos.Name = "txtBxStartPos";
            this.txtBxStartPos.Size = new System.Drawing.Size(40, 20);
            this.txtBxStartPos.TabIndex = 0;
            this.txtBxStartPos.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(76, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 83;
            this.label5.Text = "Sliding value";
            // 
            // txtBxSlidingWindow
            // 
            this.txtBxSlidingWindow.Location = new System.Drawing.Point(148, 64);
            this.txtBxSlidingWindow.Name = "txtBxSlidingWindow";
            this.txtBxSlidingWindow.Size = new System.Drawing.Size(40, 20);
            this.txtBxSlidingWindow.TabIndex = 2;
            this.txtBxSlidingWindow.Text = "20";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 81;
            this.label3.Text = "Size of the PCR product";
            // 
            // txtBxPCRProd
            // 
            this.txtBxPCRProd.BackColor = System.Drawing.SystemColors.Info;
            this.txtBxPCRProd.Location = new System.Drawing.Point(148, 39);
            this.txtBxPCRProd.Name = "txtBxPCRProd";
            this.txtBxPCRProd.Size = new System.Drawing.Size(40, 20);
            this.txtBxPCRProd.TabIndex = 1;
            this.txtBxPCRProd.Text = "120";
            // 
            // rchTxtBxIDs
            // 
            this.rchTxtBxIDs.BackColor = System.Drawing.SystemColors.Window;
            this.rchTxtBxIDs.ContextMenuStrip = this.contextMenuStrip1;
            this.rchTxtBxIDs.Location = new System.Drawing.Point(0, 189);
            this.rchTxtBxIDs.Name = "rchTxtBxIDs";
            this.rchTxtBxIDs.ReadOnly = true;
            this.rchTxtBxIDs.Size = new System.Drawing.Size(192, 151);
            this.rchTxtBxIDs.TabIndex = 11;
            this.rchTxtBxIDs.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemSelectAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 48);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            this.toolStripMenuItemCopy.ToolTipText = "Click here to copy the selected text";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemSelectAll
            // 
            this.toolStripMenuItemSelectAll.Name = "toolStripMenuItemSelectAll";
            this.toolStripMenuItemSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItemSelectAll.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemSelectAll.Text = "Select all";
            this.toolStripMenuItemSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItemSelectAll.Click += new System.EventHandler(this.toolStripMenuItemSelectAll_Click);
            // 
            // rchTxtBxConsensus
            // 
            this.rchTxtBxConsensus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rchTxtBxConsensus.BackColor = System.Drawing.SystemColors.Window;
            this.rchTxtBxConsensus.ContextMenuStrip = this.contextMenuStrip1;
            this.rchTxtBxConsensus.Location = new System.Drawing.Point(0, 367);
            this.rchTxtBxConsensus.Name = "rchTxtBxConsensus";
            this.rchTxtBxConsensus.ReadOnly = true;
            this.rchTxtBxConsensus.Size = new System.Drawing.Size(592, 124);
            this.rchTxtBxConsensus.TabIndex = 12;
            this.rchTxtBxConsensus.Text = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStatus,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 494);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(592, 22);
            this.statusStrip1.TabIndex = 111;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelStatus
            // 
            this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
            this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(318, 17);
            this.toolStripStatusLabelStatus.Spring = true;
            this.toolStripStatusLabelStatus.Text = "Welcome to the program";
            this.toolStripStatusLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(157, 17);
            this.toolStripStatusLabel2.Text = "                                                  ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 350);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 112;
            this.label6.Text = "Consensus:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(143, 13);
            this.label12.TabIndex = 113;
            this.label12.Text = "Accession IDs and statistics:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtBxDegenProbe);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txtBxProbeMaxLength);
            this.groupBox4.Controls.Add(this.txtBxProbeMinLength);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.chckBxRTPCR);
            this.groupBox4.Controls.Add(this.txtBxProbeMaxTm);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtBxProbeMinTm);
            this.groupBox4.Location = new System.Drawing.Point(200, 172);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(190, 189);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Probe design options";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 13);
            this.label13.TabIndex = 87;
            this.label13.Text = "Degenerated bases count";
            // 
            // txtBxDegenProbe
            // 
            this.txtBxDegenProbe.Location = new System.Drawing.Point(142, 43);
            this.txtBxDegenProbe.Name = "txtBxDegenProbe";
            this.txtBxDegenProbe.Size = new System.Drawing.Size(40, 20);
            this.txtBxDegenProbe.TabIndex = 1;
            this.txtBxDegenProbe.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(133, 13);
            this.label17.TabIndex = 79;
            this.label17.Text = "Maximum length of probes";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 13);
            this.label18.TabIndex = 78;
            this.label18.Text = "Minimum length of probes";
            // 
            // txtBxProbeMaxLength
            // 
            this.txtBxProbeMaxLength.AcceptsReturn = true;
            this.txtBxProbeMaxLength.Location = new System.Drawing.Point(142, 101);
            this.txtBxProbeMaxLength.Name = "txtBxProbeMaxLength";
            this.txtBxProbeMaxLength.Size = new System.Drawing.Size(40, 20);
            this.txtBxProbeMaxLength.TabIndex = 3;
            this.txtBxProbeMaxLength.Text = "23";
            // 
            // txtBxProbeMinLength
            // 
            this.txtBxProbeMinLength.Location = new System.Drawing.Point(142, 75);
            this.txtBxProbeMinLength.Name = "txtBxProbeMinLength";
            this.txtBxProbeMinLength.Size = new System.Drawing.Size(40, 20);
            this.txtBxProbeMinLength.TabIndex = 2;
            this.txtBxProbeMinLength.Text = "17";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(39, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 13);
            this.label19.TabIndex = 75;
            this.label19.Text = "Probe maximum Td";
            // 
            // chckBxRTPCR
            // 
            this.chckBxRTPCR.AutoSize = true;
            this.chckBxRTPCR.Location = new System.Drawing.Point(9, 21);
            this.chckBxRTPCR.Name = "chckBxRTPCR";
            this.chckBxRTPCR.Size = new System.Drawing.Size(160, 17);
            this.chckBxRTPCR.TabIndex = 0;
            this.chckBxRTPCR.Text = "qRT-PCR (search for probe)";
            this.chckBxRTPCR.UseVisualStyleBackColor = true;
            // 
            // txtBxProbeMaxTm
            // 
            this.txtBxProbeMaxTm.Location = new System.Drawing.Point(142, 161);
            this.txtBxProbeMaxTm.Name = "txtBxProbeMaxTm";
            this.txtBxProbeMaxTm.Size = new System.Drawing.Size(40, 20);
            this.txtBxProbeMaxTm.TabIndex = 5;
            this.txtBxProbeMaxTm.Text = "73";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(43, 138);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 13);
            this.label20.TabIndex = 69;
            this.label20.Text = "Probe minimum Td";
            // 
            // txtBxProbeMinTm
            // 
            this.txtBxProbeMinTm.Location = new System.Drawing.Point(142, 135);
            this.txtBxProbeMinTm.Name = "txtBxProbeMinTm";
            this.txtBxProbeMinTm.Size = new System.Drawing.Size(40, 20);
            this.txtBxProbeMinTm.TabIndex = 4;
            this.txtBxProbeMinTm.Text = "65";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtBxPCRProd);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtBxStartPos);
            this.groupBox5.Controls.Add(this.txtBxSlidingWindow);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(396, 87);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(192, 100);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Oligos common options";
            // 
            // Gemi
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 516);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.rchTxtBxConsensus);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.rchTxtBxIDs);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.BtnOpen);
            this.Controls.Add(this.SaveBttn);
            this.Controls.Add(this.SaveTxtBx);
            this.Controls.Add(this.btnDsgnPrimrs);
            this.Controls.Add(this.InputTxtBx);
            this.Name = "Gemi";
            this.Text = "Gemi - primer design";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
