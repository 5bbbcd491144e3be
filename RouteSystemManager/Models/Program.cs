/*
 * Copies a ProgramData into a read-only snapshot for the route templates, keeping only the values
 * they read. The stop list is split into the stations in stop order and the distinct branches they
 * come from.
 */
using System.Collections.Generic;
using System.Linq;
using NYCTSystemDatabase.Models;

namespace RouteSystemManager.Models
{
    /// <summary>
    /// What a route system's template reads of a program: its values, its stations in order, and
    /// the branches those stations are taken from.
    /// </summary>
    public class Program
    {
        public ConsistType Consist { get; }
        public int? ProgramCode { get; }
        public TerminalType Terminal { get; }
        public BranchType PrimaryBranchInterval { get; }
        public BranchType SecondaryBranchInterval { get; }
        public CyclesType FirstCycleInterval { get; }
        public CyclesType SecondCycleInterval { get; }
        public List<Station> Stations { get; }
        public List<Branch> Branches { get; }

        public Program(ProgramData data)
        {
            Consist = data.Consist;
            ProgramCode = data.ProgramCode;
            Terminal = data.Terminal;
            PrimaryBranchInterval = data.PrimaryBranchInterval;
            SecondaryBranchInterval = data.SecondaryBranchInterval;
            FirstCycleInterval = data.FirstCycleInterval;
            SecondCycleInterval = data.SecondCycleInterval;
            // Station i is stop i of data.Stations, which is the index the templates address; an
            // empty stop list gives empty lists.
            Stations = data.Stations.Select(stop => stop.Station).ToList();
            // Distinct keeps first-seen order and compares Branch references, since Branch does
            // not override Equals, so two Branch objects with the same name both stay.
            Branches = data.Stations.Select(stop => stop.Branch).Distinct().ToList();
        }
    }
}
