/*
 * Tests that drive the ReverseComplement form. Opening a FASTA file lists its IDs, all checked.
 * SaveBttn_Click picks the output file, and then one of four buttons writes the checked sequences
 * reversed, complemented, reverse-complemented or unchanged. A last test calls
 * CommonCommands.Complement by reflection on the IUPAC codes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ReverseComplementTests
{
    static ReverseComplement.ReverseComplement Open(params string[] lines)
    {
        var form = new ReverseComplement.ReverseComplement();
        Assert.Empty(Drive.Click(form, "BtnOpen_Click", Drive.File("in.fasta", lines)));
        return form;
    }

    [Fact]
    public void R1_Open_lists_the_IDs_all_checked_and_warns_once_on_an_aligned_file()
    {
        using (var form = new ReverseComplement.ReverseComplement())
        {
            // Gaps mark the file as aligned. One warning is shown, yet both IDs are still listed,
            // and "a" spans two lines.
            var messages = Drive.Click(form, "BtnOpen_Click", Drive.File("in.fasta", ">a", "AC-G", "T-A", ">b", "ACGT"));
            Assert.Contains("The file entered is aligned fasta", Assert.Single(messages));
            Assert.Equal(new[] { "a", "b" }, Drive.Field<CheckedListBox>(form, "chckLstBxIDs").CheckedItems.Cast<string>());
        }
    }

    [Fact]
    public void R2_Select_all_and_Deselect_all()
    {
        using (var form = Open(">a", "ACGT", ">b", "ACGT"))
        {
            var ids = Drive.Field<CheckedListBox>(form, "chckLstBxIDs");
            Drive.Call(form, "btnDeSelectAll_Click", null, null);
            Assert.Empty(ids.CheckedItems);
            Drive.Call(form, "btnSelectAll_Click", null, null);
            Assert.Equal(2, ids.CheckedItems.Count);
        }
    }

    /// <summary>
    /// Traced for dna, uppercased to AACGTTGC: reversed CGTTGCAA, complemented TTGCAACG, both
    /// GCAACGTT. Write keeps it as is. RNA gets U in place of T.
    /// </summary>
    [Theory]
    [InlineData("ReverseBttn_Click", ">dna\nCGTTGCAA\n>rna\nCGUUGCAA\n")]
    [InlineData("ComplementBttn_Click", ">dna\nTTGCAACG\n>rna\nUUGCAACG\n")]
    [InlineData("RevComplBttn_Click", ">dna\nGCAACGTT\n>rna\nGCAACGUU\n")]
    [InlineData("WriteBttn_Click", ">dna\nAACGTTGC\n>rna\nAACGUUGC\n")]
    public void R3_Save_then_each_button_writes_the_checked_sequences_so_changed(string button, string expected)
    {
        string output = Drive.Output("out.fasta");
        using (var form = Open(">dna", "aacgTTGC", ">skipped", "ACGT", ">rna", "AACGUUGC"))
        {
            // Index 1 is "skipped", so it never reaches the output.
            Drive.Field<CheckedListBox>(form, "chckLstBxIDs").SetItemChecked(1, false);
            Assert.Empty(Drive.Click(form, "SaveBttn_Click", output));
            Assert.Empty(Drive.Click(form, button));
        }
        Assert.Equal(expected, File.ReadAllText(output));
    }

    [Fact]
    public void Complement_of_the_IUPAC_codes()
    {
        // CommonCommands is found by name in the form's assembly and built with its parameterless
        // constructor. Complement pairs each code, keeps X, N and the gap, and does not reverse.
        object commands = System.Activator.CreateInstance(typeof(ReverseComplement.ReverseComplement).Assembly.GetType("ReverseComplement.CommonCommands"));
        Assert.Equal("TGCAKMYRWSBVDHXN-", Drive.Call(commands, "Complement", "ACGTMKRYWSVBHDXN-"));
    }
}
