/*
 * Checks two things. The merge-field list control must show every MergeFields property name, in
 * the same order. IndexOfNthCharacter must return the index of the nth comma, or -1.
 */
using System.Linq;
using System.Windows.Forms;
using FinAdmin;
using FinSMS;
using Xunit;

namespace FinSMS.Tests
{
    public class MergeFieldTests
    {
        [Fact]
        public void MergeFieldListHoldsEveryMergeFieldName()
        {
            using (var form = new Form())
            {
                var list = new ctrlTableColumns();
                form.Controls.Add(list);
                form.Show();
                Application.DoEvents();
                // Each grid row is read back as a ColumnName, so its ColName can be compared with
                // the property names one by one.
                var shown = Enumerable.Range(0, list.gcColumns.Rows.Count)
                    .Select(i => ((clsTables.ColumnName)list.gvColumns.GetRow(i)).ColName);
                var names = typeof(clsTables.MergeFields).GetProperties().Select(p => p.Name);
                Assert.Equal(names, shown);
                Assert.Contains("Client_Name", shown);
            }
        }

        [Theory]
        [InlineData("a,b,c", 2, 3)]
        [InlineData("ab,", 1, 2)]
        [InlineData("abc", 1, -1)]
        [InlineData("a,b", 2, -1)]
        [InlineData("a,b", 0, -1)]
        public void IndexOfNthCharacterFindsTheNthMatch(string text, int n, int expected)
        {
            Assert.Equal(expected, frmMessageConfig.IndexOfNthCharacter(text, n, ','));
        }
    }
}
