using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using NYCTSystemDatabase;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Forms;
using RouteSystemManager.Models;

namespace RouteSystemManager.Services
{
    public static class RouteSystemService
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ProgramData));

        public static RouteSystem CurrentSystem { get; private set; }

        public static void AssignType(RouteSystem system)
        {
            CurrentSystem = system;
        }

        public static void AssignConsist(ConsistType consist)
        {
            CurrentSystem.ActiveConsist = consist;
        }

        public static void InitializeSystem()
        {
            new RouteSystemForm().Show();
        }

        /// <summary>
        /// Writes the program's data file and its .animated into its consist's folder, both named
        /// by its display code, and points the program's Path at the data file.
        /// </summary>
        public static void SaveProgramToFiles(ProgramData program)
        {
            var folder = PathHelper.GetFolderForConsist(program.Consist);
            var code = ProgramMetadataService.GenerateDisplayCode(program);
            var animated = CurrentSystem.GenerateAnimatedFile(new Program(program));

            Directory.CreateDirectory(folder);
            program.Path = Path.Combine(folder, code + ".xml");
            using (var writer = new StreamWriter(program.Path))
                serializer.Serialize(writer, program);
            File.WriteAllText(Path.Combine(folder, code + ".animated"), animated);
        }

        /// <summary>
        /// The consist's saved programs, by code.
        /// </summary>
        public static List<ProgramData> LoadPrograms(ConsistType consist)
        {
            var folder = PathHelper.GetFolderForConsist(consist);
            if (!Directory.Exists(folder))
                return new List<ProgramData>();
            return Directory.GetFiles(folder, "*.xml").Select(LoadProgram).OrderBy(p => p.ProgramCode).ToList();
        }

        /// <summary>
        /// Reads a data file. Its stations and branches are taken from ADivision.Branches again,
        /// where the editors and the route template look them up.
        /// </summary>
        public static ProgramData LoadProgram(string path)
        {
            ProgramData program;
            using (var reader = new StreamReader(path))
                program = (ProgramData)serializer.Deserialize(reader);
            program.Path = path;
            foreach (var stop in program.Stations)
            {
                stop.Branch = ADivision.Branches.BranchesList.First(b => b.Name == stop.Branch.Name);
                stop.Station = stop.Branch.Stations.First(s => s.Name == stop.Station.Name);
            }
            return program;
        }

        /// <summary>
        /// Writes, under the train folder, the station meshes that the programs' .animated files
        /// point at, for every station of every A Division branch: each shows the station's band
        /// of its branch's texture, station i of n spanning i/n to (i+1)/n. An empty template
        /// writes nothing.
        /// </summary>
        public static void GenerateStationObjects()
        {
            CurrentSystem.GetB3DTemplates(out string todStations, out string todStationsSP, out string ledStations, out string extLedStations);
            CurrentSystem.GetB3DTemplatesB(out _, out string extLedStationsB);
            var meshes = new Dictionary<string, string>
            {
                { "3D  cab/TOD/Stations", todStations },
                { "3D  cab/TOD/Stations-SP", todStationsSP },
                { "Body/Signage/Interior/Object Files/Stations", ledStations },
                { "Body/Signage/Side/Object Files/Destinations", extLedStations },
                { "Body/Signage/Side/Object Files/DestinationsB", extLedStationsB }
            };

            foreach (var mesh in meshes.Where(m => m.Value != ""))
            {
                foreach (var branch in ADivision.Branches.BranchesList)
                {
                    var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, mesh.Key, branch.Name);
                    Directory.CreateDirectory(folder);
                    for (int i = 0; i < branch.Stations.Count; i++)
                    {
                        File.WriteAllText(Path.Combine(folder, branch.Stations[i].Name + ".b3d"), mesh.Value
                            .Replace("{Branch Name}", branch.Name)
                            .Replace("{Lower Bounds}", ((double)i / branch.Stations.Count).ToString(CultureInfo.InvariantCulture))
                            .Replace("{Upper Bounds}", ((double)(i + 1) / branch.Stations.Count).ToString(CultureInfo.InvariantCulture)));
                    }
                }
            }
        }
    }
}
