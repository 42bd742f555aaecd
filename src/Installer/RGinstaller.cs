namespace Installer
{
    using System;
    using System.IO;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections;
    using System.Configuration.Install;
    using Microsoft.Win32;

    /// <summary>
    /// This class is used to Copy the Databse file into User machine
    /// </summary>
    [RunInstaller(true)]
    public class RGInstaller : Installer
    {
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// This class is used to Intialize required variables 
        /// </summary>
        public RGInstaller()
        {
            InitializeComponent();
        } 

        /// <summary>
        /// This Mehthod is used to Copy the Databse file into User machine
        /// </summary>
        /// <param name="stateSaver"></param>
        public override void Install(IDictionary stateSaver)
        {

            //This is for Copy the Database File
            if (Context.Parameters.ContainsKey("sourcedir"))
            {
                string SourcePath = Context.Parameters["sourcedir"];
                string TargetPath = Context.Parameters["targetdir"];
                // Each cut drops the last backslash and everything after it, so a missing
                // backslash makes Substring throw. Names are appended below with no separator, so
                // the trimmed value must still end in one; for example "C:\App\\" becomes
                // "C:\App\". Only sourcedir is checked, so a missing targetdir fails here.
                SourcePath = SourcePath.Substring(0, SourcePath.LastIndexOf("\\"));
                TargetPath = TargetPath.Substring(0, TargetPath.LastIndexOf("\\"));

                //***********Retail Graph DB File is a Base DB File which contains minimum deafult tables to operate RG
                if (File.Exists(SourcePath + "RetailGraph.bak"))
                {
                    string DBFilePath = TargetPath + "RetailGraph.bak";

                    //***********Remove file if already exist
                    if (File.Exists(DBFilePath))
                        File.Delete(DBFilePath);
                    
                    //***********Copy Database File
                    File.Copy(SourcePath + "RetailGraph.bak", DBFilePath);
                }
                //***********Copy Demo Data Files
                if (Directory.Exists(SourcePath + "DemoData"))
                {
                    string[] DataBaseFilenames = Directory.GetFiles(SourcePath + "DemoData");                 
                    
                    foreach (string SourceFileName in DataBaseFilenames )
                    {                        
                        // The part after LastIndexOf keeps its leading backslash, giving
                        // "DemoData\name". Unlike the help folders, the DemoData target folder is
                        // not created here, so it must already exist.
                        string DestFileName = TargetPath + "DemoData" + SourceFileName.Substring(SourceFileName.LastIndexOf("\\"));

                        // File.Copy without overwrite throws if the target exists, so any old copy
                        // is removed first.
                        if (File.Exists(DestFileName))
                            File.Delete(DestFileName);

                        //***********Copy Database File
                        File.Copy(SourceFileName, DestFileName);
                    }
                }


                //***********Below code is to Copy the Help Files
                if (Directory.Exists(SourcePath + "Help"))
                {
                    // Only subfolders are copied; files lying directly in Help itself are not.
                    string[] Folders = Directory.GetDirectories(SourcePath + "Help");
                    foreach (string FolderName in Folders)
                    {
                        string NewFolderName = TargetPath + "Help" + FolderName.Substring(FolderName.LastIndexOf("\\"));
                        // CreateDirectory does nothing when the folder already exists, so
                        // reinstalling over an old copy is fine.
                        Directory.CreateDirectory(NewFolderName);
                        string FilesPath = SourcePath  + "Help"+ FolderName.Substring(FolderName.LastIndexOf("\\"));
                        string[] files = Directory.GetFiles(FilesPath);

                        CopyFiles(TargetPath + "Help" + FolderName.Substring(FolderName.LastIndexOf("\\")), files);
                        
                        //***********code for copying sub-directories
                        Folders = Directory.GetDirectories(FilesPath);
                        // Folders is reassigned just above, but the foreach keeps enumerating the
                        // array it started with, so every top-level help folder is still visited.
                        if (Folders.Length > 0)
                            CopyDirectory(TargetPath + "Help" +  FolderName.Substring(FolderName.LastIndexOf("\\")), SourcePath + "Help" + FolderName.Substring(FolderName.LastIndexOf("\\")), ref  Folders, FolderName);
                    }
                }
                if (Directory.Exists(SourcePath + "NetHelp"))
                {
                    string[] Folders = Directory.GetDirectories(SourcePath + "NetHelp");
                    foreach (string FolderName in Folders)
                    {
                        string NewFolderName = TargetPath + "NetHelp" + FolderName.Substring(FolderName.LastIndexOf("\\"));
                        Directory.CreateDirectory(NewFolderName);
                        string FilesPath = SourcePath + "NetHelp" + FolderName.Substring(FolderName.LastIndexOf("\\"));
                        string[] files = Directory.GetFiles(FilesPath);

                        CopyFiles(TargetPath + "NetHelp" + FolderName.Substring(FolderName.LastIndexOf("\\")), files);

                        //***********code for copying sub-directories
                        Folders = Directory.GetDirectories(FilesPath);
                        if (Folders.Length > 0)
                            CopyDirectory(TargetPath + "NetHelp" + FolderName.Substring(FolderName.LastIndexOf("\\")), SourcePath + "NetHelp" + FolderName.Substring(FolderName.LastIndexOf("\\")), ref  Folders, FolderName);                  
                    }
                }
            }

            //**************************************************
            //This Code is to Avoid Slowness in RG Application Startup Process
            //This Process will do ngen process for RG applicaiton Exe
            //***************************************************
            string  Win = System.Environment.ExpandEnvironmentVariables("%windir%");
            // Only this fixed 32-bit Framework folder is tried. If it is absent, the ngen step is
            // skipped silently.
            string NgenPath = Win + @"\Microsoft.NET\Framework\v4.0.30319";
        {
            string RGExePath = Context.Parameters["assemblypath"];
            // assemblypath is this installer's own file path. RetailGraph.exe is taken from the
            // same folder. If "Installer.dll" is not in the path, IndexOf gives -1 and Substring
            // throws.
            RGExePath = RGExePath.Substring(0, RGExePath.IndexOf("Installer.dll")) + @"RetailGraph.exe";
            if (Directory.Exists(NgenPath))
            {
                Process Pro = new Process();
                Pro.StartInfo.CreateNoWindow = true;
                Pro.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Pro.EnableRaisingEvents = true;
                Pro.StartInfo.UseShellExecute = false;
                Pro.StartInfo.RedirectStandardError = true;
                Pro.StartInfo.FileName = (NgenPath + @"\ngen.exe");
                // The path is quoted so install folders with spaces reach ngen as one argument.
                Pro.StartInfo.Arguments = " install " + "\"" + RGExePath + "\"";
                Pro.Start();
                // This can only be set on a running process, so it comes after Start and throws if
                // ngen has already exited.
                Pro.PriorityClass = ProcessPriorityClass.High;
                // Standard error is drained before WaitForExit so ngen cannot block on a full
                // pipe. The text and exit code are discarded, so an ngen failure never fails the
                // install.
                Pro.StandardError.ReadToEnd();
                Pro.WaitForExit();
            }
            // End of Ngen Process for RG application
               
            base.Install(stateSaver);
        }
        }

        /// <summary>
        /// This Mehthod is used to Copy the Subdirectories of the Help folders
        /// </summary>
        /// <param name="TargetPath">Applicaiton Installing Path</param>
        /// <param name="SourcePath">Source File Path</param>
        /// <param name="dir">Sub Direcotries to Copy</param>
        /// <param name="MainDir">Main Folder Name</param>
        static void CopyDirectory(string TargetPath, string SourcePath, ref string[] dir, string MainDir)
        {
            foreach (string DirName in dir)
            {
                // DirName is a full source path; only its last segment, with its backslash, is
                // added to the target.
                string NewFolderName = TargetPath + DirName.Substring(DirName.LastIndexOf("\\"));
                if (Directory.Exists(DirName))
                {
                    Directory.CreateDirectory(NewFolderName);
                    string FilesPath = SourcePath + DirName.Substring(DirName.LastIndexOf("\\"));
                    string[] files = Directory.GetFiles(FilesPath);
                    CopyFiles(NewFolderName, files);
                            
                    //***********code for copying sub-directories
                    dir = Directory.GetDirectories(FilesPath);
                    // dir is replaced by the next level's folders before recursing, while the
                    // enclosing foreach keeps its original array. Recursion depth equals the
                    // folder depth under each help folder.
                    if (dir.Length > 0)
                        CopyDirectory(TargetPath + DirName.Substring(DirName.LastIndexOf("\\")), SourcePath + DirName.Substring(DirName.LastIndexOf("\\")), ref dir, MainDir);
                }
            }
        }

        /// <summary>
        /// This Mehthod is used to Copy the given Files into the Target folder
        /// </summary>
        /// <param name="Targetpath">Applicaiton Installing Path</param>
        /// <param name="FileList">Files to Copy</param>
        static void CopyFiles(string Targetpath, string[] FileList)
        {
            foreach (string fileSource in FileList)
            {
               // The leading backslash from LastIndexOf supplies the separator between the folder
               // and the file name.
               string NewFile = Targetpath+ fileSource.Substring(fileSource.LastIndexOf("\\"));
               if (File.Exists(NewFile))
                     File.Delete(NewFile);

                 //***********Copy File
                 File.Copy(fileSource, NewFile);
            }
        }


        /// <summary>
        /// This mehthod is used to Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">false if disposing, otherwise true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        
    }
}
