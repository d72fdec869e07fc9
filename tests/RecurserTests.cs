/*
 * Tests Recurser's searches on small trees where each target lies two levels down behind an empty
 * sibling panel.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using PelriRen.Helper;
using Xunit;

namespace PelriRen.Tests
{
    public class RecurserTests
    {
        private static Panel Tree(Control inner)
        {
            var root = new Panel();
            var child = new Panel();
            root.Controls.Add(new Panel());
            root.Controls.Add(child);
            child.Controls.Add(inner);
            return root;
        }

        /// <summary>
        /// Gives a literal control whose one static string is the text, so tests can feed raw
        /// markup to ContainsLink.
        /// </summary>
        private static DataBoundLiteralControl Literal(string text)
        {
            var literal = new DataBoundLiteralControl(1, 0);
            literal.SetStaticString(0, text);
            return literal;
        }

        [Fact]
        public void ContainsControlTypeFindsTheFirstControlOfExactlyAGivenType()
        {
            var link = new HyperLink();
            Panel root = Tree(link);

            // LinkButton is absent, so the HyperLink wins although the root Panel, also listed,
            // comes first in the tree.
            Assert.Same(link, Recurser.ContainsControlType(root, typeof(LinkButton), typeof(HyperLink), typeof(Panel)));
            Assert.Same(root, Recurser.ContainsControlType(root, typeof(Panel), typeof(HyperLink)));
            Assert.Null(Recurser.ContainsControlType(root, typeof(LinkButton)));
            // Matching is by exact type, so WebControl finds nothing although Panel and HyperLink
            // derive from it.
            Assert.Null(Recurser.ContainsControlType(root, typeof(WebControl)));
        }

        [Fact]
        public void ContainsLinkTellsWhetherATreeHoldsALink()
        {
            Assert.True(Recurser.ContainsLink(Tree(new HyperLink())));
            Assert.True(Recurser.ContainsLink(Tree(new LinkButton())));
            Assert.True(Recurser.ContainsLink(Tree(Literal("<a href=\"/\">"))));
            Assert.True(Recurser.ContainsLink(Tree(Literal("<span onclick=\"go()\">"))));
            // The markup check is case-sensitive, so uppercase HREF does not count.
            Assert.False(Recurser.ContainsLink(Tree(Literal("<a HREF=\"/\">"))));
            Assert.False(Recurser.ContainsLink(Tree(new Label())));
        }
    }
}
