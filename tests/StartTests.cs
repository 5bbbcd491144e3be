/*
 * Checks how the train is picked from the folder name and how starting a train sets up both system
 * managers. It also checks that the route window opens on the consist chosen in the consist
 * window, listing that consist's saved programs. Dispose closes every form left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ConsistSystemManager;
using ConsistSystemManager.Services;
using NYCTSystemDatabase.Models;
using RouteSystemManager.Forms;
using RouteSystemManager.Services;
using TrainManager.Services;
using Xunit;

namespace TrainManager.Tests
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Asks GetTrain in an application domain whose program folder has the given name.
        /// </summary>
        public class TrainFolder : MarshalByRefObject
        {
            /// <summary>
            /// Only the type name, a string, crosses back from the other domain, and it is null
            /// when no train is found.
            /// </summary>
            public string GetTrain() => TrainService.GetTrain()?.GetType().Name;
        }

        [Theory]
        [InlineData("R142A", "R142A")]
        [InlineData("bve_r188_pack", "R188")]
        [InlineData("Foo", null)]
        public void GetTrainPicksTheLongestTrainNameInTheFolderName(string folderName, string train)
        {
            // The Guid parent folder keeps each run apart while the last folder carries the name
            // under test.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), folderName);
            Directory.CreateDirectory(folder);
            foreach (var assembly in new[] { typeof(Train).Assembly, typeof(TrainFolder).Assembly })
                File.Copy(assembly.Location, Path.Combine(folder, Path.GetFileName(assembly.Location)));

            // The new domain's ApplicationBase is the named folder, so GetTrain sees that folder
            // name.
            var domain = AppDomain.CreateDomain(folderName, null, new AppDomainSetup { ApplicationBase = folder });
            try
            {
                var trainFolder = (TrainFolder)domain.CreateInstanceAndUnwrap(typeof(TrainFolder).Assembly.FullName, typeof(TrainFolder).FullName);
                // "R142A" holds both R142 and R142A, and the longer one wins. "bve_r188_pack"
                // gives R188, whatever its case. "Foo" names no train and gives null.
                Assert.Equal(train, trainFolder.GetTrain());
            }
            finally
            {
                // Unloading runs even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void R142RegistersBothSystemsAndRoutesTheActiveSet()
        {
            Helpers.Start(new R142());

            Assert.IsType<ConsistSystemManager.R142>(ConsistSystemService.CurrentSystem);
            Assert.IsType<RouteSystemManager.R142>(RouteSystemService.CurrentSystem);
            Assert.Equal(ConsistType._239_St, ConsistSystemService.CurrentSystem.ActiveSet.Consist);
            // The consist manager's active set and the route manager's active consist start on the
            // same consist.
            Assert.Equal(ConsistType._239_St, RouteSystemService.CurrentSystem.ActiveConsist);
        }

        [Theory]
        [InlineData(typeof(R188), ConsistType._239_St)]
        [InlineData(typeof(R160), ConsistType.Pitkin)]
        public void EveryTrainHasAnActiveSetForTheRouteSystem(Type train, ConsistType firstGroup)
        {
            // Each train is made through its parameterless constructor.
            Helpers.Start((Train)Activator.CreateInstance(train));

            using (var menu = new MainMenu())
                Helpers.Click(menu, "BootRouteSystemManager");

            Assert.Equal(firstGroup, RouteSystemService.CurrentSystem.ActiveConsist);
            // Booting opens exactly one route window.
            Assert.Single(Application.OpenForms.OfType<RouteSystemForm>());
        }

        [Fact]
        public void ConsistChosenInTheWindowOpensItsRouteSystemWithItsPrograms()
        {
            Helpers.Start(new R142());
            // The program is saved while Jerome is active, then 239 St is made active again.
            RouteSystemService.AssignConsist(ConsistType.Jerome);
            RouteSystemService.SaveProgramToFiles(Helpers.ProgramOf(ConsistType.Jerome, 4002, "Jerome Av"));
            RouteSystemService.AssignConsist(ConsistType._239_St);

            var consistWindow = new ConsistSystemForm();
            // The window opens on the consist that is active.
            Assert.Equal(ConsistType._239_St, Helpers.Field<ComboBox>(consistWindow, "cmbConsist").SelectedValue);
            Helpers.Field<ComboBox>(consistWindow, "cmbConsist").SelectedValue = ConsistType.Jerome;
            Helpers.Click(consistWindow, "btnSetActive_Click");
            using (var menu = new MainMenu())
                Helpers.Click(menu, "BootRouteSystemManager");

            Assert.Equal(ConsistType.Jerome, RouteSystemService.CurrentSystem.ActiveConsist);
            var routeWindow = Application.OpenForms.OfType<RouteSystemForm>().Single();
            // The route window lists only the Jerome program, by its display code.
            Assert.Equal(new object[] { "4002" }, Helpers.Field<ListBox>(routeWindow, "lstPrograms").Items.Cast<object>());
        }

        public void Dispose()
        {
            Helpers.CloseWindows();
        }
    }
}
