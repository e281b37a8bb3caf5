/*
 * Static shared state for the start page: asset buttons store AssetName, and assigning
 * WorkspaceType immediately copies the sample workspace named from both into MyWork under the
 * first free numbered name, then opens the copy with the shell. PlatformRootDir must be set, and
 * AssetName chosen, before WorkspaceType is assigned, since the copy reads all three at that
 * moment. Missing samples and file errors surface as error message boxes rather than exceptions.
 */
using System;
using System.Linq;

using System.IO;
using System.Windows;

namespace ZaltaVex
{
    /// <summary>
    /// This class is responsible with all the stuff related with obtaining, copying and starting the 
    /// automatic generated sample workspaces.
    /// </summary>
    public static class SampleWorkspacesHandler
    {
        // The content of these properties are modify as the user interact with the "tutorials" startpage

        /// <summary>
        /// Holdes the asset name (like option, forex)
        /// </summary>
        public static string AssetName { get; set; }

        /// <summary>
        /// Backing field for WorkspaceType; writing it through the property starts a copy.
        /// </summary>
        private static string _WorkspaceType;
        /// <summary>
        /// The workspace type (like: advance, pro, domain)
        /// </summary>
        public static string WorkspaceType
        {
            get
            {
                return _WorkspaceType;
            }
            set
            {
                // copy the workspace located in MyWork\Start to MyWork
                _WorkspaceType = value;
                // Runs on every assignment, even of the same value again, so each set yields
                // another numbered copy.
                CopySampleWorkspace();
            }
        }

        /// <summary>
        /// the platform installation dir
        /// </summary>
        public static string PlatformRootDir { get; set; }

        /// <summary>
        /// the workspace source dir is platformrootdir\MyWork\Start
        /// </summary>
        public static string WorkspaceSourceDir
        {
            get
            {
                // Path.Combine throws ArgumentNullException when PlatformRootDir is null, so every
                // path here depends on it being set first.
                return Path.Combine(PlatformRootDir, "MyWork\\Start");
            }
        }

        /// <summary>
        /// This its the destination dir where the workspace should be copied: that means platformrootdir\myWork
        /// </summary>
        public static string WorkspaceDestinationDir
        {
            get
            {
                return Path.Combine(PlatformRootDir, "MyWork");
            }
        }

        /// <summary>
        /// Obtains and copy the sample workspace located in platformrootdir\MyWork\Start to platformrootdir\mywork
        /// 
        /// Notes on workspace naming:
        /// We need to start the workspace automatically, the workspace is obtained based on the user selection.
        /// So, the WorkspaceType has the following values: Advance, Domain, Pro. And the asset name is 
        /// Stock, Futures, Options, Forex.
        /// 
        /// The file is copied with this criteria:
        /// (AssetName)(WorkspaceType)(Number).tsw
        /// 
        /// where (number) is from 1....n
        /// </summary>
        public static void CopySampleWorkspace()
        {
            // Built outside the try, so a path error here reaches the caller of the WorkspaceType
            // setter instead of a message box.
            string sampleWorkspaceName = Path.Combine(WorkspaceSourceDir, GetSampleWorkspaceName());

            try
            {
                // Picks the first unused numbered name, e.g. StockPro3 when StockPro1.tsw and
                // StockPro2.tsw already exist; the .tsw extension is appended next.
                string targetWspaceName = ObtainTargetSampleWorkspaceName();
                // copy the file to destination
                string targetFileName = Path.Combine(WorkspaceDestinationDir, targetWspaceName + ".tsw");

                // check that the file exists
                if (File.Exists(sampleWorkspaceName))
                {
                    // copy it
                    File.Copy(sampleWorkspaceName, targetFileName, true);
                    // start it 
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(targetFileName));
                }
                else
                {
                    // Names the expected sample file, such as StockPro.tsw, so the user sees which
                    // asset and type combination has no sample.
                    string message = "This workspace " + GetSampleWorkspaceName() + " is not available.";
                    MessageBox.Show(message, "Error", 
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }
            catch (Exception ex)
            {
                // Copy or shell-start failures, such as an unreadable source or no program
                // associated with .tsw, end here as a message box.
                MessageBox.Show(ex.Message, "Error",
                        MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Gets the sample workspace name, which must be the combination of AssetName with the WorkspaceType
        /// </summary>
        /// <returns></returns>
        public static string GetSampleWorkspaceName()
        {
            // Plain concatenation: AssetName "Stock" and WorkspaceType "Pro" give "StockPro.tsw";
            // a null part contributes nothing, so an unset asset yields just "Pro.tsw".
            return AssetName + WorkspaceType + ".tsw";
        }

        /// <summary>
        /// This obtains the  proper target sample workspace name wich resembles this pattern
        /// AssetName+WorkspaceType+(number)
        /// where : AssetName = Stock, Futures, Options, Forex
        /// WorkspaceType = Advance, Domain, Pro
        /// (number) integer from 1 .. n
        /// </summary>
        /// <returns></returns>
        public static string ObtainTargetSampleWorkspaceName()
        {
            // AssetName + WorkspaceType
            string baseName = AssetName + WorkspaceType;
            string targetWspaceName = string.Empty;

            // Counts from 1 upward, testing MyWork for baseName plus number plus .tsw each time;
            // the loop leaves only through the break at the first number with no file.
            int cont = 1;
            while (true)
            {
                targetWspaceName = baseName + cont.ToString();
                if (!File.Exists(Path.Combine(WorkspaceDestinationDir, targetWspaceName + ".tsw")))
                {
                    break;
                }

                cont = cont + 1;
            }

            // Returned without extension; the caller adds .tsw.
            return targetWspaceName;
        }
    }
}
