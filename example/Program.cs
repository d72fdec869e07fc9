/*
 * Prints every nation from NationDA, looks one up by the id given as the first command-line
 * argument, then builds a panel holding a hyperlink and reports what Recurser finds in it.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelriRen.Business;
using PelriRen.DataAccess;
using PelriRen.Helper;

namespace PelriRen.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var nationDA = new NationDA();
            foreach (Nation nation in nationDA.GetNations())
                Console.WriteLine(nation.Id + " " + nation.Code + " " + nation.Label);

            // Needs at least one argument holding an integer: with no arguments args[0] throws,
            // and non-numeric text makes int.Parse throw.
            int id = int.Parse(args[0]);
            Nation found = nationDA.GetNation(id);
            if (found != null)
                Console.WriteLine("Nation " + id + ": " + found.Code + " " + found.Label);
            else
                Console.WriteLine("No nation has id " + id);

            var panel = new Panel();
            panel.Controls.Add(new HyperLink { NavigateUrl = "/nations", Text = "Nations" });
            Control control = Recurser.ContainsControlType(panel, typeof(LinkButton), typeof(HyperLink));
            // Prints none when no listed type is found in the tree.
            Console.WriteLine("ContainsControlType(LinkButton, HyperLink): " + (control == null ? "none" : control.GetType().Name));
            Console.WriteLine("ContainsLink: " + Recurser.ContainsLink(panel));
        }
    }
}
