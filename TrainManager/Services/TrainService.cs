/*
 * Picks the train for this build from the name of the folder the program runs in. GetTrain maps
 * that folder name to a Train subclass by class name, and InitializeTrain, called at start-up,
 * stores the train, runs its Initialize and shows which train was loaded.
 */
using NYCTSystemDatabase.Helpers;
using NYCTSystemDatabase.Models;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TrainManager.Services
{
    public static class TrainService
    {
        public static Train CurrentTrain { get; private set; }

        public static Train GetTrain()
        {
            string applicationFolderName = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Name;

            // Names are sorted longest first so that a folder such as "R142A_Tools", which also
            // contains "R142", matches R142A.
            string[] supportedTrains = Assembly.GetAssembly(typeof(Train))
                .GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(typeof(Train)))
                .Select(t => t.Name)
                .OrderByDescending(name => name.Length)
                .ToArray();

            // Matching ignores case and only needs the name to appear somewhere in the folder
            // name; with no match this is null and falls to the default case.
            string currentTrain = supportedTrains.FirstOrDefault(option => applicationFolderName.IndexOf(option, StringComparison.OrdinalIgnoreCase) >= 0);

            switch(currentTrain)
            {
                case "R110A":
                    return new R110A();
                case "R110B":
                    return new R110B();
                case "R142":
                    return new R142();
                case "R142A":
                    return new R142A();
                case "R143":
                    return new R143();
                case "R160":
                    return new R160();
                case "R179":
                    return new R179();
                case "R188":
                    return new R188();
                case "R211":
                    return new R211();
                default:
                    return null;
            }
        }
        
        public static void InitializeTrain()
        {
            var train = GetTrain();

            if (train == null)
                throw new ArgumentException("The current train is invalid for use in this implementation of Train Manager.");
            
            // CurrentTrain is stored before Initialize runs, so it is already set while the train
            // builds its systems.
            CurrentTrain = train;
            CurrentTrain.Initialize();
            MessageBox.Show($"Train Initialized: {EnumDisplayHelper.GetEnumDescription(typeof(DivisionType), CurrentTrain.Division)} {CurrentTrain.Name}");
        }
    }
}
