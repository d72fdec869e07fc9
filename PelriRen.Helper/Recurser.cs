/*
 * Searches an ASP.NET control tree for link-producing controls: ContainsLink asks
 * ContainsControlType for the first HyperLink, LinkButton or data-bound literal, then decides
 * whether that match counts as a link.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PelriRen.Helper
{
    public static class Recurser
    {
        /// <summary>
        /// Each type is tried in turn over the whole subtree, depth-first, so an earlier type wins
        /// even when a later one sits nearer the root; matching is by exact type, not subclass, and
        /// no types gives null.
        /// </summary>
        public static Control ContainsControlType(Control control, params Type[] types)
        {
            foreach (Type type in types)
            {
                if (control.GetType().Equals(type))
                    return control;
                foreach (Control childControl in control.Controls)
                {
                    Control foundControl = ContainsControlType(childControl, type);
                    if (foundControl != null)
                        return foundControl;
                }
            }
            return null;
        }

        public static bool ContainsLink(Control control)
        {
            bool foundLink = false;

            Control lControl = ContainsControlType(control, typeof(HyperLink), typeof(LinkButton), typeof(DataBoundLiteralControl));
            if (lControl != null)
            {
                if (lControl.GetType().Equals(typeof(DataBoundLiteralControl)))
                {
                    DataBoundLiteralControl lDataBoundLiteralControl = (DataBoundLiteralControl)lControl;
                    // A case-sensitive substring test on the literal's text.
                    if (lDataBoundLiteralControl.Text.Contains("href") || lDataBoundLiteralControl.Text.Contains("onclick"))
                        foundLink = true;
                }
                else
                    foundLink = true;
            }
            return foundLink;
        }
    }
}
