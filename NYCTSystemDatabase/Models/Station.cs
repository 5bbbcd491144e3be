namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// One stop of one branch: a name served on two branches is two stations, told apart by
    /// Location, the branch's name. TerminalType is null where the stop is no terminal.
    /// </summary>
    public class Station
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public TerminalType? TerminalType { get; set; }

        public override string ToString() => Name;
    }
}
