using System.Linq;

namespace ConsistSystemManager.Services
{
    public static class ConsistSystemService
    {
        public static ConsistSystem CurrentSystem { get; private set; }

        /// <summary>
        /// Registers the train's consist system and gives it the first yard group of its division,
        /// so every train has an active set once started.
        /// </summary>
        public static void AssignType(ConsistSystem system)
        {
            CurrentSystem = system;
            SetActiveSet();
        }

        public static void SetActiveSet()
        {
            CurrentSystem.ActiveSet = new ConsistSet { Consist = CurrentSystem.YardGroups.First() };
        }

        public static void InitializeSystem()
        {
            new ConsistSystemForm().Show();
        }
    }
}
