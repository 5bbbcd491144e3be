using System;
using System.IO;
using NYCTSystemDatabase.Models;

namespace NYCTSystemDatabase.Helpers
{
    public static class PathHelper
    {
        /// <summary>
        /// The folder of a consist's programs: Programs/&lt;consist&gt; in the train folder, the folder
        /// that holds the program. Being two levels down, its files reach the train's objects
        /// through ../../.
        /// </summary>
        public static string GetFolderForConsist(ConsistType consist)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Programs", EnumDisplayHelper.GetEnumDescription(typeof(ConsistType), consist));
        }
    }
}
