/*
 * Wraps System.IO for VL.Lib.IO.Path values: conversion to text, existence checks, deletion,
 * relative paths, directory creation and listings. Paths reach System.IO as strings through Path's
 * conversion to string. GetFiles and GetDirectories share List, differing only in its files flag,
 * and both return a sorted spread.
 */
using System;
using System.IO;
using System.Linq;
using VL.Core.Import;
using VL.Lib.Collections;

namespace _CoreLibBasics_.IO.Path
{
    /// <summary>
    /// The operations on a file system path. Listings and file checks read the file system at the
    /// moment they are called.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "N7i753KgKw1bD35diL8Eez"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::VL.Lib.IO.Path CreateDefault() => global::VL.Lib.IO.Path.Default;

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Aj1PXt6RdF6vrcqwgA19jY"), global::VL.Core.CompilerServices.Name("ToString")]
        public static void ToString([Pin(Name = "Input")] global::VL.Lib.IO.Path Input_In, [Pin(Name = "Result")] out string Result_Out)
        {
            // A null Path gives an empty string instead of throwing.
            Result_Out = Input_In?.ToString() ?? "";
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "zMzeAs6uTjmYEagM5tYCUL"), global::VL.Core.CompilerServices.Name("FileExists")]
        public static void FileExists([Pin(Name = "Input")] global::VL.Lib.IO.Path Input_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            // File.Exists is false for a directory, so this reports files only.
            Result_Out = File.Exists(Input_In);
        }

        /// <summary>
        /// Deletes the file or the directory at the path on a call with Apply set. A directory with
        /// content is only deleted when Recursive is set.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Tp5IoyloHgBVU6biup5rBC"), global::VL.Core.CompilerServices.Name("Delete")]
        public static void Delete([Pin(Name = "Input")] global::VL.Lib.IO.Path Input_In, [Pin(Name = "Recursive")] bool Recursive_In, [Pin(Name = "Apply")] bool Apply_In, [Pin(Name = "Success")] out bool Success_Out)
        {
            // Starts false so every early return reports no success.
            Success_Out = false;
            // Without Apply nothing on disk is touched.
            if (!Apply_In)
                return;
            string path = Input_In;
            // The directory test comes first, so a directory path never reaches File.Delete; a
            // non-empty directory with Recursive unset makes Directory.Delete throw an IOException
            // before Success is set.
            if (Directory.Exists(path))
                Directory.Delete(path, Recursive_In);
            else if (File.Exists(path))
                File.Delete(path);
            else
                return;
            // Reached only after a delete call returned; a path that is neither file nor directory
            // has already left with false.
            Success_Out = true;
        }

        /// <summary>
        /// The path relative to the base directory, e.g. "C:\A\B\c.txt" relative to "C:\A" gives "B\c.txt".
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "XhCz7LlNZAvCJgDERbCOu5"), global::VL.Core.CompilerServices.Name("MakeRelative")]
        public static void MakeRelative([Pin(Name = "Input")] global::VL.Lib.IO.Path Input_In, [Pin(Name = "Base Path")] global::VL.Lib.IO.Path Base_Path_In, [Pin(Name = "Result")] out global::VL.Lib.IO.Path Result_Out)
        {
            // Base Path counts as a directory: "C:\A\x.txt" relative to "C:\A\B" gives "..\x.txt";
            // with no common root the input path comes back unchanged.
            Result_Out = new global::VL.Lib.IO.Path(global::System.IO.Path.GetRelativePath(Base_Path_In, Input_In));
        }

        /// <summary>
        /// Creates the directory that the file path lies in, where it does not exist yet.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ig1gclhHnwRDAkKcquKoIK"), global::VL.Core.CompilerServices.Name("MakeSureDirectoryExists")]
        public static void MakeSureDirectoryExists([Pin(Name = "Input")] string Input_In, [Pin(Name = "Output")] out string Output_Out, [Pin(Name = "Success")] out bool Success_Out)
        {
            // Passes the input through unchanged so the node can sit in a chain before the write
            // that needs the directory.
            Output_Out = Input_In;
            // GetFullPath resolves a relative input against the current directory first, so
            // GetDirectoryName has a full path to cut: "data\out.txt" becomes the current
            // directory plus "data".
            var directory = global::System.IO.Path.GetDirectoryName(global::System.IO.Path.GetFullPath(Input_In));
            // CreateDirectory also creates missing parents and does nothing for a directory that
            // already exists.
            Success_Out = Directory.CreateDirectory(directory).Exists;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hf50JLtpXubZqe7EVLL8QC"), global::VL.Core.CompilerServices.Name("GetFiles")]
        public static void GetFiles([Pin(Name = "Directory")] global::VL.Lib.IO.Path Directory_In, [Pin(Name = "Search Pattern")] string Search_Pattern_In, [Pin(Name = "Include Subdirectories")] bool Include_Subdirectories_In, [Pin(Name = "Include Hidden")] bool Include_Hidden_In, [Pin(Name = "Files")] out Spread<global::VL.Lib.IO.Path> Files_Out)
        {
            Files_Out = List(Directory_In, Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In, files: true);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ns00JDPdaNC8kdAc7YUlXu"), global::VL.Core.CompilerServices.Name("GetDirectories")]
        public static void GetDirectories([Pin(Name = "Directory")] global::VL.Lib.IO.Path Directory_In, [Pin(Name = "Search Pattern")] string Search_Pattern_In, [Pin(Name = "Include Subdirectories")] bool Include_Subdirectories_In, [Pin(Name = "Include Hidden")] bool Include_Hidden_In, [Pin(Name = "Directories")] out Spread<global::VL.Lib.IO.Path> Directories_Out)
        {
            Directories_Out = List(Directory_In, Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In, files: false);
        }

        // A missing directory lists nothing. Hidden entries, and everything below a hidden
        // directory, are left out unless asked for.
        static Spread<global::VL.Lib.IO.Path> List(string directory, string pattern, bool recurse, bool hidden, bool files)
        {
            // Checked first because enumerating a missing directory throws; null and empty inputs
            // also give an empty spread.
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return Spread<global::VL.Lib.IO.Path>.Empty;
            // System entries are always skipped, and Hidden joins the skip mask unless hidden
            // entries were requested. IgnoreInaccessible skips unreadable folders instead of
            // throwing mid-listing, and Win32 matching keeps the classic wildcard rules, so "*.*"
            // also matches names without a dot.
            var options = new EnumerationOptions
            {
                RecurseSubdirectories = recurse,
                AttributesToSkip = hidden ? FileAttributes.System : FileAttributes.System | FileAttributes.Hidden,
                IgnoreInaccessible = true,
                MatchType = MatchType.Win32,
            };
            // A null pattern becomes "*", which lists every entry.
            var entries = files
                ? Directory.EnumerateFiles(directory, pattern ?? "*", options)
                : Directory.EnumerateDirectories(directory, pattern ?? "*", options);
            // Enumeration order depends on the file system, so entries are sorted by ordinal
            // comparison; that order ignores culture and is case-sensitive, e.g. "B.txt" before
            // "a.txt".
            return entries.OrderBy(e => e, StringComparer.Ordinal).Select(e => new global::VL.Lib.IO.Path(e)).ToSpread();
        }
    }
}
