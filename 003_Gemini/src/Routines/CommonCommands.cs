using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ReverseComplement
{
    class CommonCommands
    {
        /// <summary>
        /// The dialogs are fields, so each CommonCommands instance reuses the same pair across
        /// calls.
        /// </summary>
        OpenFileDialog OpenFile = new OpenFileDialog(); // system object to open input files
        SaveFileDialog SaveFile = new SaveFileDialog(); // system object to save output files

        #region open and close files

        /// <summary>
        /// Returns "" with CheckOpenComplete false when the dialog is cancelled, so callers should
        /// test the flag before using the name.
        /// </summary>
        public string OpenFiles(string FileFilters, out bool CheckOpenComplete)
        {
            CheckOpenComplete = false;
            string filename = "";
            OpenFile.Title = "Gemi program - open the file";  // window title
            OpenFile.Filter = FileFilters;  // source file filters
            OpenFile.FilterIndex = 1;  // system object: opening a dialog box, FilterIndex=1 (standard) 
            OpenFile.RestoreDirectory = true;  // restore original directory after opening the file

            if (OpenFile.ShowDialog() == DialogResult.OK)  // if the file is opened
            {
                filename = OpenFile.FileName;  // determine the file name
                CheckOpenComplete = true;  // set variable of succeful operation
            }
            return filename;  // return file name
        }

        #endregion

        /// <summary>
        /// Returns "" with CheckSaveComplete false on cancel. The dialog adds ".fasta" when the
        /// user types a name with no extension.
        /// </summary>
        public string SaveFiles(string FileFilters, out bool CheckSaveComplete)
        {
            string filename = "";
            CheckSaveComplete = false;
            SaveFile.Title = "Gemi program - save the output file";
            SaveFile.Filter = FileFilters;
            SaveFile.DefaultExt = "fasta";
            SaveFile.RestoreDirectory = true;  // restore original directory after saving the file
            SaveFile.FilterIndex = 1;

            if (SaveFile.ShowDialog() == DialogResult.OK)  // if the file name is chosen
            {
                filename = SaveFile.FileName;  // reset file name 
                CheckSaveComplete = true;  // set variable of succeful operation
            }
            return filename;  // return file name
        }

        public void Start(Process proc)  // open a document with the program the system gives it
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)  // Mono can't open a document itself: hand it to the desktop's opener
            {
                // The quotes keep a path with spaces as one argument to xdg-open. StartInfo is
                // changed on the caller's Process, so it keeps xdg-open as its FileName
                // afterwards.
                proc.StartInfo.Arguments = "\"" + proc.StartInfo.FileName + "\"";
                proc.StartInfo.FileName = "xdg-open";
            }
            proc.Start();
        }

        #region the main functions on processing sequences

        /// <summary>
        /// Reverses the characters, then uppercases them, so "acG" becomes "GCA"; an empty input
        /// gives "".
        /// </summary>
        public string Reverse(string inString)  // reverse method 
        {
            string outString = "";  // new string
            for (int i = inString.Length - 1; i >= 0; i--)  // this function only reverses the string
            {
                outString += inString[i];
            }
            outString = outString.ToUpper();  // rest newly processed string to UpperCase
            return outString;  // return the result
        }

        /// <summary>
        /// Complements each base in place without reversing; T is used for DNA and U for RNA,
        /// chosen from the letters present.
        /// </summary>
        public string Complement(string inString)  
        {
            string outString = "";  // output string
            bool DNA = true;  // nucleic acid. true - DNA (Thymine - T), false - RNA (Uracil - U)
            char nucleicBase;  // nitrogenous base 

            if (inString.Contains("U") == true && inString.Contains("T") == true)
            {
                MessageBox.Show("Error,\nPlease, check the entered file. The sequence contains both U and T nucleotides.");
                // This empty result looks the same as the result for an empty input.
                return outString;  // neither DNA nor RNA: nothing to complement
            }
            else
            {
                if (inString.Contains("T") == true)
                {
                    DNA = true;  // DNA
                }
                else
                {
                    if (inString.Contains("U") == true)
                    {
                        DNA = false;  // RNA
                    }
                }
            }

            char[] lettersNB = inString.ToCharArray();  // convert a string to an array of char
            
            // Only uppercase letters match below, so lowercase input falls to the error branch;
            // Reverse returns uppercase, so its output always matches here.
            for (int pos = 0; pos < lettersNB.Length; pos++)  // run through all letters in an array of char
            {
                nucleicBase = lettersNB[pos];  // assign a new value of a letter in a loop

                if (nucleicBase == 'A' && DNA == true)  // if adenine, to add thymine, and nucleic acid - DNA
                {
                    outString += "T";  
                }
                else if(nucleicBase == 'A' && DNA == false)  // if adenine, to add uracil, and nucleic acid - RNA
                {
                    outString += "U";
                }
                else if(nucleicBase == 'C')  // if cytosine, to add guanine
                {
                    outString += "G";
                }
                else if(nucleicBase == 'G')  // if guanine, to add cytosine
                {
                    outString += "C";
                }
                else if(nucleicBase == 'T' && DNA == true)  // if thymine, to add adenine, and nucleic acid - DNA
                {
                    outString += "A";
                }
                else if (nucleicBase == 'U' && DNA == false)  // if uracil, to add adenine, and nucleic acid - RNA
                {
                    outString += "A";
                }
                else if (nucleicBase == 'M')  // if A or C, to add K (G or T)
                {
                    outString += "K";
                }
                else if (nucleicBase == 'K')  // if G or T, to add M (A or C)
                {
                    outString += "M";
                }
                else if (nucleicBase == 'R')  // if A or G, to add Y (C or T)
                {
                    outString += "Y";
                }
                else if (nucleicBase == 'Y')  // if C or T, to add R (A or G)
                {
                    outString += "R";
                }
                else if (nucleicBase == 'W')  // if weak nucleotides A or T, to add W (A or T, T or A)
                {
                    outString += "W";
                }
                else if (nucleicBase == 'S')  // if strong nucleotides C or G, to add S (C or G, G or C)
                {
                    outString += "S";
                }
                else if (nucleicBase == 'V')  // if non-T, K, M, to add B (non-A, R, Y)
                {
                    outString += "B";
                }
                else if (nucleicBase == 'B')  // if non-A, R, Y, to add V (non-T, K, M)
                {
                    outString += "V";
                }
                else if (nucleicBase == 'H')  // if non-G, K, S, to add D (non-C, M, S)
                {
                    outString += "D";
                }
                else if (nucleicBase == 'D')  // if non-C, M, S, to add H (non-G, K, S)
                {
                    outString += "H";
                }
                else if (nucleicBase == 'X')  // if unknown nucleotide, to add X
                {
                    outString += "X";
                }
                else if (nucleicBase == 'N')  // If any of nucleotides (A/C/G/T), to add N
                {
                    outString += "N";
                }
                else if (nucleicBase == '-')  // If gap of indeterminate length, to add -
                {
                    outString += "-";
                }
                else
                {
                    MessageBox.Show("Error,\nThe file entered has error.\n\"" + nucleicBase + "\"is not a recognized nucleotide base.");
                }
            }
            return outString;  // return the result
        }
        #endregion
    }
}
