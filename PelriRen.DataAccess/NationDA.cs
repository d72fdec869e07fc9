/*
 * Holds an in-memory list of nations, filled once per instance by the constructor; lookups by id
 * scan that list, and the whole list can be returned.
 */
using System;
using System.Collections.Generic;
using PelriRen.Business;

namespace PelriRen.DataAccess
{
    public class NationDA
    {
        private List<Nation> nationList = new List<Nation>();

        public NationDA()
        {
            nationList.Add(Nation.CreateNation(1, "ge", "Germany"));
            nationList.Add(Nation.CreateNation(2, "be", "Belgium"));
            nationList.Add(Nation.CreateNation(3, "it", "Italia"));
            nationList.Add(Nation.CreateNation(4, "fr", "France"));
            nationList.Add(Nation.CreateNation(5, "da", "Danemark"));
            nationList.Add(Nation.CreateNation(6, "te", "Test"));
            nationList.Add(Nation.CreateNation(7, "it", "Italia"));
        }

        /// <summary>
        /// Scans in insertion order and returns the first entry whose Equals accepts the id, or
        /// null if none does.
        /// </summary>
        public Nation GetNation(int id)
        {
            foreach (var nat in nationList)
                if (nat.Equals(id))
                    return nat;
            return null;
        }

        /// <summary>
        /// Returns the stored list itself rather than a copy, so a caller's changes affect later
        /// lookups on this instance.
        /// </summary>
        public List<Nation> GetNations()
        {
            return nationList;
        }
    }
}
