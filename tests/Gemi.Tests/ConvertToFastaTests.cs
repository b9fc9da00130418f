/*
 * Tests that drive the ConvertToFasta form through Drive. Each test opens an input file with
 * BtnOpen_Click, then reads the private CheckedListBox chckLstBxIDs and the OrderedDictionary
 * OrdDic, which holds one sequence per ID. The file extension picks the format: .aln, .phy, .gde
 * or .fasta. The tests cover refused lines, empty files and the select buttons. They also check
 * that output needs SaveBttn_Click to pick the path before ConvertBttn_Click writes it.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ConvertToFastaTests
{
    /// <summary>
    /// Default CLUSTAL input in two blocks, with seqB listed first and a star line under each
    /// block. Joining the blocks gives seqA = ACGTACGTACAGTTT + GGCCT = ACGTACGTACAGTTTGGCCT.
    /// </summary>
    static readonly string[] Aln = { "CLUSTAL W (1.83) multiple sequence alignment", "",
        "seqB            ACGTACGTAC-GTTT", "seqA            ACGTACGTACAGTTT", "                ********** ****", "",
        "seqB            GGCCA", "seqA            GGCCT", "                ****" };

    /// <summary>
    /// Drive types the path into the first file dialog the Open handler shows, and hands back the
    /// text of any message box it meets.
    /// </summary>
    static ConvertToFasta.ConvertToFasta Open(string path, out System.Collections.Generic.List<string> messages)
    {
        var form = new ConvertToFasta.ConvertToFasta();
        messages = Drive.Click(form, "BtnOpen_Click", path);
        return form;
    }

    /// <summary>
    /// Each row builds the same two sequences in another layout. The PHYLIP row has spaces inside
    /// the residues and a second block without names. The GDE row is lowercase under '#' headers.
    /// The FASTA row wraps seqA over two lines and adds a blank line.
    /// </summary>
    [Theory]
    [InlineData("in.aln")]
    [InlineData("in.aln", "CLUSTAL W", "", "seqA  ACGTACGTACAGTTT", "seqB  ACGTACGTAC-GTTT", "  ", "seqA  GGCCT", "seqB  GGCCA")]
    [InlineData("in.phy", " 2 20", "seqA      ACGTACGTAC AGTTT", "seqB      ACGTACGTAC -GTTT", "", "          GGCCT", "          GGCCA")]
    [InlineData("in.gde", "#seqA", "acgtacgtacagtttggcct", "#seqB", "acgtacgtac-gtttggcca")]
    [InlineData("in.fasta", ">seqA", "ACGTACGTACAGTTT", "GGCCT", "", ">seqB", "acgtacgtac-gtttggcca")]
    public void C1_Open_lists_the_IDs_of_each_format_all_checked(string name, params string[] lines)
    {
        // With no extra arguments, params yields an empty array rather than null, so the Length
        // test picks Aln.
        using (var form = Open(Drive.File(name, lines.Length > 0 ? lines : Aln), out var messages))
        {
            var ids = Drive.Field<CheckedListBox>(form, "chckLstBxIDs");
            var sequences = Drive.Field<OrderedDictionary>(form, "OrdDic");
            Assert.Empty(messages);
            // The test expects seqA before seqB, even for Aln, which lists seqB first.
            Assert.Equal(new[] { "seqA", "seqB" }, ids.CheckedItems.Cast<string>());
            // The values come back uppercase with their gaps, so lowercase GDE "acgt…ggcct" must
            // equal "ACGT…GGCCT".
            Assert.Equal("ACGTACGTACAGTTTGGCCT", sequences["seqA"]);
            Assert.Equal("ACGTACGTAC-GTTTGGCCA", sequences["seqB"]);
        }
    }

    [Theory]
    [InlineData("bad.fasta", "The error in line \"3\"", ">seqA", "ACGT", "ACGZ")]
    [InlineData("bad.aln", "The error in line \"3\"", "CLUSTAL", "", "seqA  ACGZ")]
    [InlineData("bad.aln", "The error in line \"3\"", "CLUSTAL", "", "seqA")]
    [InlineData("bad.phy", "The error in line \"3\"", " 2 4", "seqA      ACGT", "seqB      ACGZ")]
    [InlineData("bad.gde", "The error in line \"3\"", "#seqA", "acgt", "acgz")]
    [InlineData("bad.txt", "Please, Check the input file format", ">seqA", "ACGT")]
    public void C1_Open_refuses_a_bad_line_or_an_unknown_extension(string name, string message, params string[] lines)
    {
        using (var form = Open(Drive.File(name, lines), out var messages))
        {
            Assert.Contains(message, Assert.Single(messages));
            // Even when earlier lines were valid, as in the PHYLIP row, the list must stay empty
            // after the error.
            Assert.Equal(0, Drive.Field<CheckedListBox>(form, "chckLstBxIDs").Items.Count);
        }
    }

    [Theory]
    [InlineData("empty.fasta")]
    [InlineData("empty.aln")]
    [InlineData("empty.phy")]
    [InlineData("empty.gde")]
    public void C1_Open_of_an_empty_file_lists_nothing(string name)
    {
        // The file is written directly because Drive.File would add a newline, so the file would
        // not be empty.
        string path = Drive.Output(name);
        File.WriteAllText(path, "");
        using (var form = Open(path, out var messages))
        {
            Assert.Empty(messages);
            Assert.Equal(0, Drive.Field<CheckedListBox>(form, "chckLstBxIDs").Items.Count);
        }
    }

    [Fact]
    public void C2_Select_all_and_Deselect_all()
    {
        using (var form = Open(Drive.File("in.aln", Aln), out _))
        {
            var ids = Drive.Field<CheckedListBox>(form, "chckLstBxIDs");
            // Null sender and args are passed, since the select handlers are expected to work
            // without them.
            Drive.Call(form, "btnDeSelectAll_Click", null, null);
            Assert.Empty(ids.CheckedItems);
            Drive.Call(form, "btnSelectAll_Click", null, null);
            Assert.Equal(2, ids.CheckedItems.Count);
        }
    }

    [Fact]
    public void C3_Save_then_Convert_writes_the_checked_sequences_as_fasta()
    {
        string output = Drive.Output("out.fasta");
        using (var form = Open(Drive.File("in.aln", Aln), out _))
        {
            // Unchecking index 0 (seqA) leaves only seqB to convert.
            Drive.Field<CheckedListBox>(form, "chckLstBxIDs").SetItemChecked(0, false);
            Assert.Empty(Drive.Click(form, "SaveBttn_Click", output));
            Assert.Empty(Drive.Click(form, "ConvertBttn_Click"));
        }
        // Each record is a header and the whole sequence on one line, ended by '\n', with gaps
        // kept. The file is read only after the form is disposed.
        Assert.Equal(">seqB\nACGTACGTAC-GTTTGGCCA\n", File.ReadAllText(output));
    }
}
