using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalsaRen.Tests
{
    public class ResolveTests
    {
        [Fact]
        public void ResolvesTwoColumnsOfNamesAndLinksIntoTheNextTwoColumnsRowByRow()
        {
            using (var session = new AddInSession())
            {
                session.ApiKey = "key-a";
                session.Sheet.Cells[5, 3].Value2 = "Jane Doe";
                session.Sheet.Cells[5, 4].Value2 = "https://Example.com/in/jane-doe/?ref=x";
                session.Sheet.Cells[7, 3].Value2 = "John Roe";
                session.Sheet.Cells[7, 4].Value2 = "not a link";
                session.Sheet.Cells[8, 3].Value2 = "Ann Smith";
                session.Sheet.Cells[8, 4].Value2 = "http://example.com/ann";
                session.Select(5, 3, 4, 2);

                Assert.False(session.Click("resolveSelectionButton"));

                Assert.Equal("https://example.com/in/jane-doe", session.Cell(5, 5));
                Assert.Equal(1.0, session.Cell(5, 6));
                Assert.Null(session.Cell(6, 5));
                Assert.Equal("invalid link", session.Cell(7, 5));
                Assert.Equal(0.0, session.Cell(7, 6));
                Assert.Equal("http://example.com/ann", session.Cell(8, 5));
                Assert.Equal(0.5, session.Cell(8, 6));
                Assert.Equal("25", session.Usage[1]);
                Assert.Equal("Done. Items: 3 | Used: 25 | Remaining: 975/1000", session.Status);
            }
        }

        [Fact]
        public void OneColumnOfLinksTakesEachNameFromTheColumnToItsLeft()
        {
            using (var session = new AddInSession())
            {
                session.ApiKey = "key-b";
                session.Sheet.Cells[2, 1].Value2 = "Ada Lovelace";
                session.Sheet.Cells[2, 2].Value2 = "https://example.com/ada-lovelace";
                session.Select(2, 2, 1, 1);

                Assert.False(session.Click("resolveSelectionButton"));

                Assert.Equal("https://example.com/ada-lovelace", session.Cell(2, 3));
                Assert.Equal(1.0, session.Cell(2, 4));
            }
        }

        [Fact]
        public void SelectionsThatCannotBeResolvedLeaveTheirMessageAndUseNoCredits()
        {
            using (var session = new AddInSession())
            {
                session.ApiKey = "key-c";
                session.Click("refreshUsageButton");
                string used = session.Usage[1];
                for (int row = 1; row <= 101; row++)
                {
                    session.Sheet.Cells[row, 2].Value2 = "https://example.com/" + row;
                }

                var cases = new (System.Action select, string message)[]
                {
                    (() => session.ExcelApp.Selection = null, "Select a worksheet range first."),
                    (() => session.Select(1, 1, 1, 3), "Selection must be 1 column (links) or 2 columns (name + link)."),
                    (() => session.Select(1, 5, 3, 1), "No non-empty links found in the selection."),
                    (() => session.Select(1, 2, 101, 1), "Max 100 items per request. Reduce selection."),
                };
                foreach (var (select, message) in cases)
                {
                    select();
                    Assert.True(session.Click("resolveSelectionButton"));
                    Assert.Equal(message, session.Status);
                }

                session.ApiKey = "";
                Assert.False(session.Click("resolveSelectionButton"));
                Assert.Equal("Set API key first.", session.Status);

                session.ApiKey = "key-c";
                session.Click("refreshUsageButton");
                Assert.Equal(used, session.Usage[1]);
                Assert.Null(session.Cell(1, 3));
            }
        }
    }
}
