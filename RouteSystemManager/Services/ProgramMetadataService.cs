using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;

namespace RouteSystemManager.Services
{
    /// <summary>
    /// Program codes as the route template reads them: (int)Line * 1000 + route number, the route
    /// number 1-999, even southbound and odd northbound (the Route Direction arrow shows the
    /// left arrow for an even number, the right one for an odd number).
    /// </summary>
    public static class ProgramMetadataService
    {
        /// <summary>
        /// The line's description followed by the route number in three digits: "4012" for line 4,
        /// route 12, "A012" for line A. Null while the program has no code.
        /// </summary>
        public static string GenerateDisplayCode(ProgramData program)
        {
            if (program.ProgramCode == null)
                return null;
            return EnumDisplayHelper.GetEnumDescription(typeof(LineType), program.Line) + (program.ProgramCode.Value % 1000).ToString("D3");
        }

        /// <summary>
        /// The program code of a display code; null for text that is no display code.
        /// </summary>
        public static int? ConvertDisplayCodeToProgramCode(string displayCode)
        {
            if (displayCode == null || displayCode.Length < 4
                || !int.TryParse(displayCode.Substring(displayCode.Length - 3), NumberStyles.None, CultureInfo.InvariantCulture, out int route)
                || route == 0)
                return null;

            var lineText = displayCode.Substring(0, displayCode.Length - 3);
            var lines = Enum.GetValues(typeof(LineType)).Cast<LineType>()
                .Where(line => EnumDisplayHelper.GetEnumDescription(typeof(LineType), line) == lineText)
                .ToList();
            return lines.Count == 1 ? (int)lines[0] * 1000 + route : null;
        }

        /// <summary>
        /// Sets the terminal from the last station, which must be a terminal, and the code: a new
        /// program gets the lowest free route number of its line and direction, an edited one keeps
        /// its code where it fits its line and direction.
        /// </summary>
        public static void Calculate(ProgramData program, List<ProgramData> loadedPrograms, bool isNew)
        {
            var last = program.Stations.Last();
            if (last.Station.TerminalType == null)
                throw new InvalidOperationException($"{last.Station} ({last.Branch}) is not a terminal station: a program must end at a terminal.");
            program.Terminal = last.Station.TerminalType.Value;

            bool fits = program.ProgramCode / 1000 == (int)program.Line
                && program.ProgramCode % 1000 != 0
                && program.ProgramCode % 2 == (program.Direction == DirectionType.NB ? 1 : 0);
            if (isNew || !fits)
                program.ProgramCode = LowestFreeCode(program, loadedPrograms);
        }

        /// <summary>
        /// Moves every other loaded program that holds the program's code to the lowest free code
        /// of its own line and direction.
        /// </summary>
        public static void UpdateProgramCodes(List<ProgramData> loadedPrograms, ProgramData program)
        {
            foreach (var other in loadedPrograms.Where(p => p != program && p.ProgramCode == program.ProgramCode))
                other.ProgramCode = LowestFreeCode(other, loadedPrograms.Append(program));
        }

        private static int LowestFreeCode(ProgramData program, IEnumerable<ProgramData> programs)
        {
            int code = (int)program.Line * 1000 + (program.Direction == DirectionType.NB ? 1 : 2);
            while (programs.Any(p => p != program && p.ProgramCode == code))
                code += 2;
            return code;
        }
    }
}
