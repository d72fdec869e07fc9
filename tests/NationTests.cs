/*
 * Tests creating and comparing a Nation, and NationDA's listing and lookup by id.
 */
using PelriRen.Business;
using PelriRen.DataAccess;
using Xunit;

namespace PelriRen.Tests
{
    public class NationTests
    {
        [Fact]
        public void CreateNationBuildsARecordEqualToItsOwnIdOnly()
        {
            Nation nation = Nation.CreateNation(3, "it", "Italia");

            Assert.Equal(3, nation.Id);
            Assert.Equal("it", nation.Code);
            Assert.Equal("Italia", nation.Label);
            // Equals matches a bare id, and a new nation with identical fields is not equal.
            Assert.True(nation.Equals(3));
            Assert.False(nation.Equals(4));
            Assert.False(nation.Equals(Nation.CreateNation(3, "it", "Italia")));
        }

        [Fact]
        public void GetNationsGivesTheSevenNationsInOrder()
        {
            var nations = new NationDA().GetNations().ConvertAll(n => n.Id + " " + n.Code + " " + n.Label);

            // Ids run 1 to 7 in order, and Italia appears twice, as ids 3 and 7.
            Assert.Equal(new[] { "1 ge Germany", "2 be Belgium", "3 it Italia", "4 fr France", "5 da Danemark", "6 te Test", "7 it Italia" }, nations);
        }

        [Fact]
        public void GetNationFindsTheNationWithThatIdOrNull()
        {
            var nationDA = new NationDA();

            // The lookup must return the same object held in the list, not a copy, and an unknown
            // id gives null.
            Assert.Same(nationDA.GetNations()[6], nationDA.GetNation(7));
            Assert.Null(nationDA.GetNation(42));
        }
    }
}
