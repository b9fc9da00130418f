using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows.Forms;

namespace ReverseComplement
{
    public class ReverseComplement : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code        
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SaveTxtBx = new System.Windows.Forms.TextBox();
            this.SaveBttn = new System.Windows.Forms.Button();
            this.chckLstBxIDs = new System.Windows.Forms.CheckedListBox();
            this.InputTxtBx = new System.Windows.Forms.TextBox();
            this.BtnOpen = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ProgramStatusStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ReverseBttn = new System.Windows.Forms.Button();
            this.ComplementBttn = new System.Windows.Forms.Button();
            this.RevComplBttn = new System.Windows.Forms.Button();
            this.btnDeSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WriteBttn = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Accession numbers and IDs:";
            // 
            // SaveTxtBx
            // 
            this.SaveTxtBx.BackColor = System.Drawing.SystemColors.Window;
            this.SaveTxtBx.Location = new System.Drawing.Point(86, 64);
            this.SaveTxtBx.Name = "SaveTxtBx";
            this.SaveTxtBx.ReadOnly = true;
            this.SaveTxtBx.Size = new System.Drawing.Size(291, 20);
            this.SaveTxtBx.TabIndex = 98;
            // 
            // SaveBttn
            // 
            this.SaveBttn.Location = new System.Drawing.Point(6, 62);
            this.SaveBttn.Name = "SaveBttn";
            this.SaveBttn.Size = new System.Drawing.Size(74, 23);
            this.SaveBttn.TabIndex = 97;
            this.SaveBttn.Text = "Save";
            this.SaveBttn.UseVisualStyleBackColor = true;
            this.SaveBttn.Click += new System.EventHandler(this.SaveBttn_Click);
            // 
            // chckLstBxIDs
            // 
            this.chckLstBxIDs.BackColor = System.Drawing.SystemColors.HighlightText;
            this.chckLstBxIDs.CheckOnClick = true;
            this.chckLstBxIDs.FormattingEnabled = true;
            this.chckLstBxIDs.HorizontalScrollbar = true;
            this.chckLstBxIDs.Location = new System.Drawing.Point(6, 111);
            this.chckLstBxIDs.Name = "chckLstBxIDs";
            this.chckLstBxIDs.Size = new System.Drawing.Size(371, 214);
            this.chckLstBxIDs.TabIndex = 96;
            this.chckLstBxIDs.ThreeDCheckBoxes = true;
            // 
            // InputTxtBx
            // 
            this.InputTxtBx.BackColor = System.Drawing.SystemColors.Window;
            this.InputTxtBx.Location = new System.Drawing.Point(86, 35);
            this.InputTxtBx.Name = "InputTxtBx";
            this.InputTxtBx.ReadOnly = true;
            this.InputTxtBx.Size = new System.Drawing.Size(291, 20);
            this.InputTxtBx.TabIndex = 95;
            // 
            // BtnOpen
            // 
            this.BtnOpen.Location = new System.Drawing.Point(6, 33);
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(74, 23);
            this.BtnOpen.TabIndex = 94;
            this.BtnOpen.Text = "Browse";
            this.BtnOpen.UseVisualStyleBackColor = true;
            this.BtnOpen.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProgramStatusStrip,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 334);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(490, 22);
            this.statusStrip1.TabIndex = 100;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ProgramStatusStrip
            // 
            this.ProgramStatusStrip.Name = "ProgramStatusStrip";
            this.ProgramStatusStrip.Size = new System.Drawing.Size(373, 17);
            this.ProgramStatusStrip.Spring = true;
            this.ProgramStatusStrip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // ReverseBttn
            // 
            this.ReverseBttn.Location = new System.Drawing.Point(389, 139);
            this.ReverseBttn.Name = "ReverseBttn";
            this.ReverseBttn.Size = new System.Drawing.Size(91, 23);
            this.ReverseBttn.TabIndex = 101;
            this.ReverseBttn.Text = "Reverse";
            this.ReverseBttn.UseVisualStyleBackColor = true;
            this.ReverseBttn.Click += new System.EventHandler(this.ReverseBttn_Click);
            // 
            // ComplementBttn
            // 
            this.ComplementBttn.Location = new System.Drawing.Point(389, 174);
            this.ComplementBttn.Name = "ComplementBttn";
            this.ComplementBttn.Size = new System.Drawing.Size(91, 23);
            this.ComplementBttn.TabIndex = 102;
            this.ComplementBttn.Text = "Complement";
            this.ComplementBttn.UseVisualStyleBackColor = true;
            this.ComplementBttn.Click += new System.EventHandler(this.ComplementBttn_Click);
            // 
            // RevComplBttn
            // 
            this.RevComplBttn.Location = new System.Drawing.Point(389, 210);
            this.RevComplBttn.Name = "RevComplBttn";
            this.RevComplBttn.Size = new System.Drawing.Size(91, 37);
            this.RevComplBttn.TabIndex = 103;
            this.RevComplBttn.Text = "Reverse and Complement";
            this.RevComplBttn.UseVisualStyleBackColor = true;
            this.RevComplBttn.Click += new System.EventHandler(this.RevComplBttn_Click);
            // 
            // btnDeSelectAll
            // 
            this.btnDeSelectAll.Location = new System.Drawing.Point(393, 93);
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(85, 23);
            this.btnDeSelectAll.TabIndex = 105;
            this.btnDeSelectAll.Text = "Deselect all";
            this.btnDeSelectAll.UseVisualStyleBackColor = true;
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(393, 64);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(85, 23);
            this.btnSelectAll.TabIndex = 104;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(490, 24);
            this.menuStrip1.TabIndex = 106;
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
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveBttn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = "Alt+F4";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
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
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpTopicToolStripMenuItem
            // 
            this.helpTopicToolStripMenuItem.Name = "helpTopicToolStripMenuItem";
            this.helpTopicToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.helpTopicToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpTopicToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.helpTopicToolStripMenuItem.Text = "&Help topic";
            this.helpTopicToolStripMenuItem.Click += new System.EventHandler(this.helpTopicToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // WriteBttn
            // 
            this.WriteBttn.Location = new System.Drawing.Point(380, 266);
            this.WriteBttn.Name = "WriteBttn";
            this.WriteBttn.Size = new System.Drawing.Size(107, 52);
            this.WriteBttn.TabIndex = 107;
            this.WriteBttn.Text = "Write these sequences to a new fasta file";
            this.WriteBttn.UseVisualStyleBackColor = true;
            this.WriteBttn.Click += new System.EventHandler(this.WriteBttn_Click);
            // 
            // ReverseComplement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 356);
            this.Controls.Add(this.WriteBttn);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnDeSelectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.RevComplBttn);
            this.Controls.Add(this.ComplementBttn);
            this.Controls.Add(this.ReverseBttn);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SaveTxtBx);
            this.Controls.Add(this.SaveBttn);
            this.Controls.Add(this.chckLstBxIDs);
            this.Controls.Add(this.InputTxtBx);
            this.Controls.Add(this.BtnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ReverseComplement";
            this.Text = "Gemi - Reverse Complement";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AboutGemi abtGemi = new AboutGemi();
            abtGemi.ShowDialog();  
        }
        
        
        private void helpTopicToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Process hlpTopic = new Process();
            if (System.IO.File.Exists("Gemi - user guide.pdf"))
            {
                hlpTopic.StartInfo.FileName = "Gemi - user guide.pdf";                
                cCmd.Start(hlpTopic);
            }
            else
                System.Windows.Forms.MessageBox.Show("Error," + "\n" +"The help file is not found in the directory. Please, download it one more."); 
        }
        
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chckLstBxIDs.Items.Count; i++)
            {
                chckLstBxIDs.SetItemChecked(i, true);
            }            
        }
       
        private void btnDeSelectAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chckLstBxIDs.Items.Count; i++)
            {
                chckLstBxIDs.SetItemChecked(i, false);
            }            
        }
        
        private void BtnOpen_Click(object sender, System.EventArgs e)
        {
            InputTxtBx.Clear();
            chckLstBxIDs.Items.Clear();
            OrdDic.Clear();
            bool userClickOnOpen = false;
           
            string filterFasta = "Fasta format (*.fasta)|*.fasta" + "|"
                               + "Fasta format (*.fas)|*.fas" + "|"
                               + "Fasta format (*.fa)|*.fa" + "|"
                               + "Plain text (*.txt)|*.txt" + "|"
                               + "All files  (*.*)|*.*";
            string fastaFile = cCmd.OpenFiles(filterFasta, out userClickOnOpen);
            bool userHasEnteredInputFileName = userClickOnOpen == true && fastaFile != "";
            
            if (!userHasEnteredInputFileName)
                System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose an input file." + "\n" +
                "Please, enter fasta file format. you can hit 'Browse' button and choose your input file from your computer" + "\n" +
                "You may also read the user guide for information.", "Error",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
            {
                // TO assign selected input file path 
                InputTxtBx.Text = fastaFile;

                // Reading the whole the Input file to a dictionary
                OrdDic = ReadInputFileToOrderedDictionary(InputTxtBx.Text);
                // To Add ID column
                
                if (OrdDic.Count > 0)
                {
                    System.Collections.ICollection OrdDic_Keys = OrdDic.Keys;
                    string[] OrgDic_KeyArry = new string[OrdDic.Count];

                    OrdDic_Keys.CopyTo(OrgDic_KeyArry, 0);
                    for (int i = 0; i < OrdDic.Keys.Count; i++)
                    {
                        chckLstBxIDs.Items.Add(OrgDic_KeyArry[i].ToString(), true);
                    }

                }
                
            }
        }
        
        private OrderedDictionary ReadInputFileToOrderedDictionary(string InFile)
        {
            System.Collections.Specialized.OrderedDictionary myNewOrdDic = new System.Collections.Specialized.OrderedDictionary();

            try
            {
                string _KeyHolder = "";
                sr = new System.IO.StreamReader(InFile);
                int CounterLines = 0; bool Error = false; bool AlignError = false;

                do
                {
                    CounterLines = CounterLines + 1;
                    // Reading the line
                    string LineBuffer = sr.ReadLine();

                    // If this is the fasta header, I want to get rid of the ">"
                    if (LineBuffer.StartsWith(">"))
                    {
                        _KeyHolder = LineBuffer.Replace(">", "");
                    }
                    else
                    {
                        // Making sure that there are no empty lines
                        if (!(LineBuffer.Trim() == "" || LineBuffer == " " || LineBuffer == "\n" || String.IsNullOrEmpty(LineBuffer)))
                        {


                            // Making sure that each sequence part, doesn't have out of accepted chars (i.e 'ACGTNX-')
                            if (System.Text.RegularExpressions.Regex.IsMatch(LineBuffer.ToUpper(), "^[ACGTRYMKSWBDHVNX-]+$") ||
                                System.Text.RegularExpressions.Regex.IsMatch(LineBuffer.ToUpper(), "^[ACGURYMKSWBDHVNX-]+$"))

                            {
                                myNewOrdDic[_KeyHolder] += LineBuffer.ToUpper();
                                if ((LineBuffer.Contains("-") && AlignError == false))
                                {
                                    System.Windows.Forms.MessageBox.Show("Warning" + "\n" + "The file entered is aligned fasta. It is recommended to use non-aligned one for reverse and complementary or try to align them again.", "Warning",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                    AlignError = true;
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Error" + "\n" + "The file entered is not in the correct format" + "\n" + 
                                "The error in line " + "\"" + CounterLines + "\"" + "\n" + "Please, correct it and re-enter it once more.", 
                                "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                Error = true;
                                break;
                            }
                        }
                    }
                    
                }
                while (sr.Peek() >= 0);
                sr.Close();

                if (Error)
                    myNewOrdDic.Clear();
            }
            catch (Exception ex)
            {
                if (sr != null) sr.Close();  // release the input file that could not be read
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return myNewOrdDic;
        }
        
        private void SaveBttn_Click(object sender, System.EventArgs e)
        {
            SaveTxtBx.Clear();
            bool userClickOnSaveBttn = false;
            
            string filterFasta = "fasta format (*.fa)|*.fa" + "|"
                               + "fasta format (*.fas)|*.fas" + "|"
                               + "fasta format (*.fasta)|*.fasta";
            string fastaFile = cCmd.SaveFiles(filterFasta, out userClickOnSaveBttn);
            
            if (!(userClickOnSaveBttn == true && fastaFile != ""))
                System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose destination for the output file." + "\n" +
                "Please, hit 'Save' button and choose the file destination on your computer" + "\n" +
                "You may also read the user guide for information.", "Error",
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
                SaveTxtBx.Text = fastaFile;
        }
        
        private void ReverseBttn_Click(object sender, System.EventArgs e)
        {
            // Progressbar step up to 1 every checked ID i.e. (the number of checked item)
            toolStripProgressBar1.Minimum = 1;           
            toolStripProgressBar1.Value = 1;
            bool OutFileReady = OrdDic.Count > 0 && CheckOutputFileIsReady(SaveTxtBx.Text);  // ask to overwrite only when there is an input
            if (SaveTxtBx.Text != "" && OutFileReady)
            {
                // Dictionary to hold the reverse sequences of user selected sequences
                OrderedDictionary RevOrdDic = new OrderedDictionary();
                string _RevSeqBuffer = "";

                if (OrdDic.Count > 0 && chckLstBxIDs.Items.Count > 0)
                {
                    // Unpacking 
                    System.Collections.ICollection OrdDic_Keys = OrdDic.Keys;
                    string[] OrgDic_KeyArry = new string[OrdDic.Count];
                    OrdDic_Keys.CopyTo(OrgDic_KeyArry, 0);

                    for (int i = 0; i < chckLstBxIDs.CheckedItems.Count; i++)
                    {
                        // Going throug all the initial dictionary, since it contains all the ID column and its seq. value
                        for (int j = 0; j < OrdDic.Keys.Count; j++)
                        {
                            // Setting the progressbar step to the number of checked items
                            toolStripProgressBar1.Maximum = chckLstBxIDs.Items.Count;
                            toolStripProgressBar1.Step = chckLstBxIDs.CheckedItems.Count;                                
                            toolStripProgressBar1.PerformStep();
                            if (chckLstBxIDs.CheckedItems[i].ToString() == OrgDic_KeyArry[j].ToString())
                            {
                                _RevSeqBuffer = cCmd.Reverse(OrdDic[j].ToString());
                                // Add each reverse sequenes of each selected IDs
                                RevOrdDic.Add(OrgDic_KeyArry[j].ToString(), _RevSeqBuffer);
                                break;
                            }                            
                        }                        
                    }
                }

                // Printing out the reverse sequnces
                PrintOrderedDictionary(SaveTxtBx.Text, RevOrdDic);
                toolStripProgressBar1.Value = 1;
                ProgramStatusStrip.Text = "Done, the output file has been written.";               
            }
            else
                if (OrdDic.Count == 0)
                    System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose an input file." + "\n" +
                    "Please, enter fasta file format. you can hit 'Browse' button and choose your input file from your computer" + "\n" +
                    "You may also read the user guide for information.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    if (SaveTxtBx.Text == "")
                        System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose destination for the output file." + "\n" +
                        "Please, hit 'Save' button and choose the file destination on your computer" + "\n" +
                        "You may also read the user guide for information.", "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        
        private void ComplementBttn_Click(object sender, System.EventArgs e)
        {
            // Progressbar step up to 1 every checked ID i.e. (the number of checked item)
            toolStripProgressBar1.Minimum = 1;
            toolStripProgressBar1.Value = 1;
            bool OutFileReady = OrdDic.Count > 0 && CheckOutputFileIsReady(SaveTxtBx.Text);  // ask to overwrite only when there is an input
            if (SaveTxtBx.Text != "" && OutFileReady)
            {
                // Dictionary to hold the complement sequences of user selected sequences
                OrderedDictionary CompOrdDic = new OrderedDictionary();
                string _CompSeqBuffer = "";

                if (OrdDic.Count > 0 && chckLstBxIDs.Items.Count > 0)
                {
                    // Unpacking 
                    System.Collections.ICollection OrdDic_Keys = OrdDic.Keys;
                    string[] OrgDic_KeyArry = new string[OrdDic.Count];
                    OrdDic_Keys.CopyTo(OrgDic_KeyArry, 0);

                    for (int i = 0; i < chckLstBxIDs.CheckedItems.Count; i++)
                    {
                        // Going throug all the initial dictionary, since it contains all the ID column and its seq. value
                        for (int j = 0; j < OrdDic.Keys.Count; j++)
                        {
                            // Setting the progressbar step to the number of checked items
                            toolStripProgressBar1.Maximum = chckLstBxIDs.Items.Count;
                            toolStripProgressBar1.Step = chckLstBxIDs.CheckedItems.Count;
                            toolStripProgressBar1.PerformStep();

                            if (chckLstBxIDs.CheckedItems[i].ToString() == OrgDic_KeyArry[j].ToString())
                            {
                                _CompSeqBuffer = cCmd.Complement(OrdDic[j].ToString());                                
                                break;
                            }                            
                        }
                        // Add each complement sequenes of each selected IDs
                        CompOrdDic.Add(chckLstBxIDs.CheckedItems[i].ToString(), _CompSeqBuffer);
                    }
                }

                // Printing out the complement sequnces
                PrintOrderedDictionary(SaveTxtBx.Text, CompOrdDic);
                toolStripProgressBar1.Value = 1;
                ProgramStatusStrip.Text = "Done, the output file has been written.";
               
            }
            else
                if (OrdDic.Count == 0)
                    System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose an input file." + "\n" +
                    "Please, enter fasta file format. you can hit 'Browse' button and choose your input file from your computer" + "\n" +
                    "You may also read the user guide for information.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    if (SaveTxtBx.Text == "")
                        System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose destination for the output file." + "\n" +
                        "Please, hit 'Save' button and choose the file destination on your computer" + "\n" +
                        "You may also read the user guide for information.", "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);  
        }
                
        private void RevComplBttn_Click(object sender, System.EventArgs e)
        {
            // Progressbar step up to 1 every checked ID i.e. (the number of checked item)
            toolStripProgressBar1.Minimum = 1;
            toolStripProgressBar1.Value = 1;
            bool OutFileReady = OrdDic.Count > 0 && CheckOutputFileIsReady(SaveTxtBx.Text);  // ask to overwrite only when there is an input

            if (SaveTxtBx.Text != "" && OutFileReady)
            {
                // Dictionary to hold the reverse complement sequences of user selected sequences
                OrderedDictionary RevNCmp_OrdDic = new OrderedDictionary();
                string _RevSeq_Buffer = ""; string _RevnCmp_SeqBuffer = "";

                if (OrdDic.Count > 0 && chckLstBxIDs.Items.Count > 0)
                {
                    // Unpacking 
                    System.Collections.ICollection OrdDic_Keys = OrdDic.Keys;
                    string[] OrgDic_KeyArry = new string[OrdDic.Count];
                    OrdDic_Keys.CopyTo(OrgDic_KeyArry, 0);

                    for (int i = 0; i < chckLstBxIDs.CheckedItems.Count; i++)
                    {
                        // Going throug all the initial dictionary, since it contains all the ID column and its seq. value
                        for (int j = 0; j < OrdDic.Keys.Count; j++)
                        {
                            // Setting the progressbar step to the number of checked items
                            toolStripProgressBar1.Maximum = chckLstBxIDs.Items.Count;
                            toolStripProgressBar1.Step = chckLstBxIDs.CheckedItems.Count;
                            toolStripProgressBar1.PerformStep();
                            if (chckLstBxIDs.CheckedItems[i].ToString() == OrgDic_KeyArry[j].ToString())
                            {
                                // reverse it and call it _RevSeq_Buffer
                                _RevSeq_Buffer = cCmd.Reverse(OrdDic[j].ToString());
                                // complement it and call it _RevnCmp_SeqBuffer
                                _RevnCmp_SeqBuffer = cCmd.Complement(_RevSeq_Buffer);
                                break;
                            }                            
                        }
                        // Add each reverse complement sequenes of each selected IDs
                        RevNCmp_OrdDic.Add(chckLstBxIDs.CheckedItems[i].ToString(), _RevnCmp_SeqBuffer);
                    }
                }

                // Printing out the reverse complement sequnces
                PrintOrderedDictionary(SaveTxtBx.Text, RevNCmp_OrdDic);
                toolStripProgressBar1.Value = 1;
                ProgramStatusStrip.Text = "Done, the output file has been written.";                
            }
            else
                if (OrdDic.Count == 0)
                    System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose an input file." + "\n" +
                    "Please, enter fasta file format. you can hit 'Browse' button and choose your input file from your computer" + "\n" +
                    "You may also read the user guide for information.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    if (SaveTxtBx.Text == "")
                        System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose destination for the output file." + "\n" +
                        "Please, hit 'Save' button and choose the file destination on your computer" + "\n" +
                        "You may also read the user guide for information.", "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        
        private void PrintOrderedDictionary(string OutFileName, OrderedDictionary myOrdDic)
        {
            if (myOrdDic.Count > 0)
            {
                System.Collections.ICollection Dic_Keys = myOrdDic.Keys;
                string[] OrgDic_KeyArry = new string[myOrdDic.Count];

                Dic_Keys.CopyTo(OrgDic_KeyArry, 0);
                for (int i = 0; i < myOrdDic.Keys.Count; i++)
                {
                    System.IO.File.AppendAllText(OutFileName, ">" + OrgDic_KeyArry[i].ToString() + "\n");
                    System.IO.File.AppendAllText(OutFileName, myOrdDic[i].ToString() + "\n");
                }
            }
        }
        
        private bool CheckOutputFileIsReady(string FilePath)
        {
            bool OutFileIsReady = true;
            if (System.IO.File.Exists(SaveTxtBx.Text))
            {
                DialogResult OwDecision = System.Windows.Forms.MessageBox.Show("The File entered is already present."+"\n"
                            +"Would you like to overwirte it?" + "\n"
                            +"Yes, to overwrite and No to stop running the software.", "The file already exit.",
                             System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                OutFileIsReady = false;
                if (OwDecision == DialogResult.Yes)
                {
                    // Let us delete the file and return true
                    System.IO.File.Delete(SaveTxtBx.Text);
                    OutFileIsReady = true;
                }
                else
                    OutFileIsReady =  false;
            }
            return OutFileIsReady;
        }
        
        private void WriteBttn_Click(object sender, System.EventArgs e)
        {
            // Progressbar step up to 1 every checked ID i.e. (the number of checked item)
            toolStripProgressBar1.Minimum = 1;
            toolStripProgressBar1.Value = 1;
            bool OutFileReady = OrdDic.Count > 0 && CheckOutputFileIsReady(SaveTxtBx.Text);  // ask to overwrite only when there is an input

            if (SaveTxtBx.Text != "" && OutFileReady)
            {
                // Dictionary to hold the user selected sequences
                OrderedDictionary WriteOrdDic = new OrderedDictionary();
                
                if (OrdDic.Count > 0 && chckLstBxIDs.Items.Count > 0)
                {
                    // Unpacking 
                    System.Collections.ICollection OrdDic_Keys = OrdDic.Keys;
                    string[] OrgDic_KeyArry = new string[OrdDic.Count];
                    OrdDic_Keys.CopyTo(OrgDic_KeyArry, 0);

                    for (int i = 0; i < chckLstBxIDs.CheckedItems.Count; i++)
                    {
                        // Going throug all the initial dictionary, since it contains all the ID column and its seq. value
                        for (int j = 0; j < OrdDic.Keys.Count; j++)
                        {
                            // Setting the progressbar maximum to the number of items
                            toolStripProgressBar1.Maximum = chckLstBxIDs.Items.Count;
                            
                            if (chckLstBxIDs.CheckedItems[i].ToString() == OrgDic_KeyArry[j].ToString())
                            {
                                // No changes are needed and writ it
                                WriteOrdDic.Add(OrgDic_KeyArry[j].ToString(), OrdDic[j].ToString());
                                toolStripProgressBar1.Step = 1;
                                toolStripProgressBar1.PerformStep();
                                break;
                            }
                        }                        
                    }                    
                }

                // Printing out the selected sequnces
                PrintOrderedDictionary(SaveTxtBx.Text, WriteOrdDic);
                toolStripProgressBar1.Value = 1;
                ProgramStatusStrip.Text = "Done, the output file has been written.";
            }
            else
                if (OrdDic.Count == 0)
                    System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose an input file." + "\n" +
                    "Please, enter fasta file format. you can hit 'Browse' button and choose your input file from your computer" + "\n" +
                    "You may also read the user guide for information.", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    if (SaveTxtBx.Text == "")
                        System.Windows.Forms.MessageBox.Show("Error" + "\n" + "You did not choose destination for the output file." + "\n" +
                        "Please, hit 'Save' button and choose the file destination on your computer" + "\n" +
                        "You may also read the user guide for information.", "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        
        private System.IO.StreamReader sr = null;

        private CommonCommands cCmd = new CommonCommands();
        private System.Collections.Specialized.OrderedDictionary OrdDic = new System.Collections.Specialized.OrderedDictionary();
        #region Variables used
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SaveTxtBx;
        private System.Windows.Forms.Button SaveBttn;
        private System.Windows.Forms.CheckedListBox chckLstBxIDs;
        private System.Windows.Forms.TextBox InputTxtBx;
        private System.Windows.Forms.Button BtnOpen;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ProgramStatusStrip;
        private System.Windows.Forms.Button ReverseBttn;
        private System.Windows.Forms.Button ComplementBttn;
        private System.Windows.Forms.Button RevComplBttn;
        private System.Windows.Forms.Button btnDeSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpTopicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button WriteBttn;
        #endregion
        
        #region Constructor
        public ReverseComplement()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }        
        #endregion
    }
}
