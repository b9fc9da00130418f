/*
 * Tests that drive the Gemi form. Opening a FASTA alignment fills the consensus box and a
 * statistics box. Primer design then writes its table to the file chosen by SaveBttn_Click, in
 * conserved or variable mode, with or without a probe. Bad input or bad parameters give messages
 * and no output. Other tests call the private helpers GetConsensusPosition, CalculateTd_Tm and
 * ReverseComplement by reflection to pin their results.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class GemiTests
{
    /// <summary>
    /// Start is 50 bases long, so OpenAlignment's three sequences have equal lengths and differ
    /// only at position 51 (G, A, G). That gives a single variable site.
    /// </summary>
    const string Start = "GCTAAAGACAATTACATAACATACACGTCAGCACGAAACTTGTTGGCCCA";
    const string End = "TGTGAATCGCTTAAGGGTTAAGTAAGTGTGATGCATACGCCTTTACTTGCTGTGTCCACCCCATCGGACTGGCATTTTTATTACACTCAGAAACAGAAC"
        + "TCGGGTAATTTTGACAGGTCACGCAGAGGCGCGCCCTCCTGAAGTGCGTGGACACTCGCTATGAATCTCTGATTTACCCACTCTGCCAAACTCCAGCGCGGTCAGTTCCATCACCCTAAGTAACCGAATAATGCGTTCGCTCTATTGACT";

    /// <summary>
    /// Asserting no messages means any refusal while opening fails the calling test here.
    /// </summary>
    static Gemi.Gemi Open(params string[] lines)
    {
        var form = new Gemi.Gemi();
        Assert.Empty(Drive.Click(form, "BtnOpen_Click", Drive.File("in.fasta", lines)));
        return form;
    }

    static Gemi.Gemi OpenAlignment()
    {
        return Open(">seq1", Start + "G" + End, ">seq2", Start + "A" + End, ">seq3", Start + "G" + End);
    }

    /// <summary>
    /// The output path must be picked before btnDsgnPrimrs_Click runs. G5 also relies on this
    /// order, because it checks that no file appears when a parameter is refused.
    /// </summary>
    static string Design(Gemi.Gemi form, bool probe, bool conserved = true)
    {
        string output = Drive.Output("out.txt");
        Drive.Field<CheckBox>(form, "chckBxRTPCR").Checked = probe;
        Drive.Field<RadioButton>(form, conserved ? "rdioBttnConserv" : "rdioBttnVariableSeq").Checked = true;
        Assert.Empty(Drive.Click(form, "SaveBttn_Click", output));
        Assert.Empty(Drive.Click(form, "btnDsgnPrimrs_Click"));
        return File.ReadAllText(output);
    }

    [Fact]
    public void G1_Open_writes_the_statistics_and_the_IUPAC_consensus()
    {
        // Traced: b's two lines join into ACGTGC. Position 3 is G,G,- which gives '-', and
        // position 5 is A,G,A which gives R. Positions 1, 2, 4 and 6 agree, so 4 of 6 is 66.6667%.
        using (var form = Open(">a", "ACGTAC", ">b", "ACGTG", "C", ">c", "AC-TAC"))
        {
            Assert.Equal("AC-TRC", Drive.Field<RichTextBox>(form, "rchTxtBxConsensus").Text);
            Assert.Equal("Number of sequences: 3\nThe total consensus length: 6\nThe conserved bases (A, C, G & T) are 4 Out of 6 total length (66.6667%).\n",
                Drive.Field<RichTextBox>(form, "rchTxtBxIDs").Text);
        }
    }

    [Theory]
    [InlineData(false, "ACGT", "RNA sequences should not contains 'T' base.")]
    [InlineData(true, "ACGU", "DNA sequences should not contains 'U' base.")]
    [InlineData(true, "ACGZ", "The error in line \"2\"\nPlease, correct it")]
    [InlineData(true, "ACG", "longer than the others")]
    public void G1_Open_refuses_T_in_RNA_U_in_DNA_a_bad_letter_and_unequal_lengths(bool dna, string sequence, string message)
    {
        using (var form = new Gemi.Gemi())
        {
            // The radio button chooses DNA or RNA. That choice decides whether T or U is refused.
            Drive.Field<RadioButton>(form, dna ? "rdoBttnDNA" : "rdoBttnRNA").Checked = true;
            var messages = Drive.Click(form, "BtnOpen_Click", Drive.File("in.fasta", ">a", sequence, ">b", "ACGA"));
            Assert.Contains(message, messages[0]);
            // After a refusal the consensus box stays empty.
            Assert.Equal("", Drive.Field<RichTextBox>(form, "rchTxtBxConsensus").Text);
        }
    }

    [Fact]
    public void G1_Open_keeps_the_first_of_two_sequences_with_the_same_ID()
    {
        // The second ">a" (TTTT) is dropped. The consensus of ACGT and ACGA is ACGW, because T and
        // A at the last position give W.
        using (var form = Open(">a", "ACGT", ">a", "TTTT", ">b", "ACGA"))
        {
            Assert.Equal("ACGW", Drive.Field<RichTextBox>(form, "rchTxtBxConsensus").Text);
        }
    }

    [Fact]
    public void G2_Save_picks_the_output_file()
    {
        string output = Drive.Output("out.txt");
        using (var form = new Gemi.Gemi())
        {
            Assert.Empty(Drive.Click(form, "SaveBttn_Click", output));
            // Save only records the chosen path in SaveTxtBx and writes nothing yet.
            Assert.Equal(output, Drive.Field<TextBox>(form, "SaveTxtBx").Text);
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void G3_Complete_PCR_systems_write_each_product_with_its_primers_and_probe(bool probe)
    {
        using (var form = OpenAlignment())
        {
            string text = Design(form, probe);
            Assert.Contains("\n61-181\tFwd\tTAAGGGTTAAGTAAGTGTGATG\t22\t0\t1\t8\t36.36\t8\t49.25\t49.25\t56.54\t56.54\n", text);
            Assert.Contains("\n61-181\tRev\tCCTCTGCGTGACCTGTC\t", text);
            // The probe checkbox decides whether a Probe row appears for the same product range,
            // 61-181.
            Assert.Equal(probe, text.Contains("\n61-181\tProbe\tTACTTGCTGTGTCCACCCCATCG\t"));
        }
    }

    [Fact]
    public void G4_Possible_oligos_write_every_forward_and_reverse_oligo_and_probe()
    {
        using (var form = OpenAlignment())
        {
            // Variable mode (conserved false) lists every candidate in three sections under a
            // header line, rather than complete PCR systems.
            string text = Design(form, true, false);
            Assert.StartsWith("Position_of_oligo\tType_of_oligo", text);
            Assert.Contains("\nForward oligos:\n===============\n21-40\tFwd\tTACACGTCAGCACGAAACT\t19\t", text);
            Assert.Contains("\nReverse oligos:\n", text);
            Assert.Contains("\nProbes:\n", text);
        }
    }

    /// <summary>
    /// Each row puts one bad value into one box. It expects that box's own message first and then
    /// the general error as the last message.
    /// </summary>
    [Theory]
    [InlineData("txtBxPCRProd", "12a", "12a is not numbers\nPlease, enter only digits (1,2,3 etc.)")]
    [InlineData("txtBxMinDegree", "x", "Decimal numbers will be also accepted")]
    [InlineData("txtBxSlidingWindow", "0", "not less than 1 for all other feilds")]
    [InlineData("txtBxOligosMinLength", "30", "maximum length of oligos is a value larger than the minimum")]
    [InlineData("txtBxProbeMinTm", "80", "the highest Tm is more than the lowest")]
    public void G5_Design_refuses_a_parameter_that_is_not_a_number_out_of_range_or_above_its_maximum(string box, string value, string message)
    {
        string output = Drive.Output("out.txt");
        using (var form = OpenAlignment())
        {
            Drive.Field<TextBox>(form, box).Text = value;
            // The Save messages are ignored. Only the design step is expected to refuse.
            Drive.Click(form, "SaveBttn_Click", output);
            List<string> messages = Drive.Click(form, "btnDsgnPrimrs_Click");
            Assert.Contains(messages, m => m.Contains(message));
            Assert.Equal("Error\nPlease check the entered parameters.", messages.Last());
        }
        // Checked after disposal: a refused design must not create the output file.
        Assert.False(File.Exists(output));
    }

    [Fact]
    public void G6_Select_all_and_Copy_in_the_context_menu()
    {
        using (var form = Open(">a", "ACGT", ">b", "ACGA"))
        {
            var consensus = Drive.Field<RichTextBox>(form, "rchTxtBxConsensus");
            // What a right-click on the box does before the menu opens.
            Drive.Call(Drive.Field<ContextMenuStrip>(form, "contextMenuStrip1"), "SetSourceControl", consensus);
            // Select all acts on the menu's source control, which was set above to the consensus
            // box.
            Drive.Call(form, "toolStripMenuItemSelectAll_Click", null, null);
            Assert.Equal("ACGW", consensus.SelectedText);
            // Clearing first keeps leftover clipboard text from passing the assertion.
            Clipboard.Clear();
            Drive.Call(form, "toolStripMenuItemCopy_Click", null, null);
            Assert.Equal("ACGW", Clipboard.GetText());
        }
    }

    /// <summary>
    /// Rules traced by these rows. A single kind of base gives itself. A gap anywhere gives '-'. An
    /// unknown letter such as X, or all four bases, gives N. U counts as T, so ACU gives H.
    /// Ambiguity codes in the input are expanded before combining, so CW = C+A+T = H. Every row
    /// passes true as the second argument.
    /// </summary>
    [Theory]
    [InlineData("A", 'A')]
    [InlineData("AG-", '-')]
    [InlineData("ACX", 'N')]
    [InlineData("ACGT", 'N')]
    [InlineData("ACG", 'V')]
    [InlineData("ACU", 'H')]
    [InlineData("AGT", 'D')]
    [InlineData("CGT", 'B')]
    [InlineData("AG", 'R')]
    [InlineData("CT", 'Y')]
    [InlineData("AC", 'M')]
    [InlineData("GT", 'K')]
    [InlineData("CG", 'S')]
    [InlineData("AU", 'W')]
    [InlineData("CW", 'H')]
    [InlineData("AS", 'V')]
    [InlineData("GM", 'V')]
    [InlineData("TR", 'D')]
    [InlineData("AY", 'H')]
    [InlineData("CK", 'B')]
    public void Consensus_codes_of_the_bases_at_one_position(string bases, char code)
    {
        using (var form = new Gemi.Gemi())
        {
            Assert.Equal(code, Drive.Call(form, "GetConsensusPosition", bases.ToList(), true));
        }
    }

    /// <summary>
    /// Rows for oligos below 14 bases and from 14 bases up. The second parameter is written back
    /// into args[1], so it is read from the array after the call. It is compared exactly as a
    /// double.
    /// </summary>
    [Theory]
    [InlineData("ACGTACGTAR", "4\t40\t5\t28\t30\t13.3\t17.4", 13.3)]
    [InlineData("ACGTACGTACGTACGTAC", "9\t50\t9\t48.04\t48.04\t53.85\t53.85", 53.85)]
    public void Td_and_Tm_below_14_bases_and_from_14(string oligo, string columns, double lowestTm)
    {
        using (var form = new Gemi.Gemi())
        {
            var args = new object[] { oligo, 0.0 };
            Assert.Equal(columns, Drive.Call(form, "CalculateTd_Tm", args));
            Assert.Equal(lowestTm, args[1]);
        }
    }

    /// <summary>
    /// Traced: ACGUX reversed is XUGCA. Complementing it with U as A's partner and X as N gives
    /// NACGU. In the DNA row, R and Y swap, while N and the gap stay.
    /// </summary>
    [Theory]
    [InlineData(true, "ACGTRYN-", "-NRYACGT")]
    [InlineData(false, "ACGUX", "NACGU")]
    public void Reverse_complement_of_a_DNA_and_an_RNA_oligo(bool dna, string oligo, string reverseComplement)
    {
        using (var form = new Gemi.Gemi())
        {
            // The private DNA field is set directly to choose the alphabet, without going through
            // the radio buttons.
            form.GetType().GetField("DNA", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, dna);
            Assert.Equal(reverseComplement, Drive.Call(form, "ReverseComplement", oligo));
        }
    }
}
