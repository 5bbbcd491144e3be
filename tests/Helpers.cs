using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using NYCTSystemDatabase;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Models;
using Xunit;

// The services are static, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TrainManager.Tests
{
    static class Helpers
    {
        public static string ProgramsFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Programs");

        /// <summary>
        /// Starts the train as Boot does, less the message, with no saved programs.
        /// </summary>
        public static void Start(Train train)
        {
            if (Directory.Exists(ProgramsFolder))
                Directory.Delete(ProgramsFolder, true);
            train.Initialize();
        }

        /// <summary>
        /// A program of the consist that runs the whole of each branch in turn.
        /// </summary>
        public static ProgramData ProgramOf(ConsistType consist, int code, params string[] branches)
        {
            return new ProgramData
            {
                Consist = consist,
                Line = (LineType)(code / 1000),
                Direction = (DirectionType)(code % 2),
                ProgramCode = code,
                PrimaryBranchInterval = BranchType.Lexington_Av_Express,
                SecondaryBranchInterval = BranchType.Null,
                FirstCycleInterval = CyclesType.Bronx_Express,
                SecondCycleInterval = CyclesType.Null,
                Stations = branches
                    .Select(name => ADivision.Branches.BranchesList.Single(b => b.Name == name))
                    .SelectMany(b => b.Stations.Select(s => new StationData { Station = s, Branch = b }))
                    .ToList()
            };
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs a form's event handler as a click does.
        /// </summary>
        public static void Click(object owner, string handler)
        {
            try
            {
                owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Runs the action while every dialog it opens is answered: a dialog that answer does not
        /// take, such as a message, is closed.
        /// </summary>
        public static void Answering(Func<Form, bool> answer, Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (!answer(dialog))
                            dialog.Close();
                    }
                };
                timer.Start();
                action();
            }
        }

        public static void CloseWindows()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }
    }
}
