/*
 * Holds the loader's shared state: display and keyboard settings read from loader.xml beside the
 * executable, the machine and application lists, a size-capped log, localized resources, the
 * taskbar window, and GPS receiver setup over a serial port. The constructor opens the log,
 * creates the resource manager and runs LoadSettings. LoadMachines and LoadApplications fill the
 * lists that Save writes back, so they must run before Save. Every read parses the file again
 * through LoadXml. SetupGpsForIsari and RestoreGpsForObroRix form a pair linked by the
 * gpsSetForIsaGps flag, and both send their commands through SendGpsCommands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Loader.Forms;
using System.Globalization;

namespace Loader.Classes {
    /// <summary>
    /// One instance is built at startup and handed to the main form. The resource manager and
    /// culture are static, so GetResourceString works from any code once a Controller exists.
    /// </summary>
    public class Controller {

        // Field declarations
        public const string BUILD = "";
        /// <summary>
        /// Stored as the Path of the entry that AddUpdateManagerApplication appends to the file.
        /// </summary>
        public const string PATH_UPDATE_MANAGER = @"C:\Program Files\ObroRix Update Manager\Update Manager.exe";
        
        // DLL imports
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string className, string windowText);
        /// <summary>
        /// Window handles are passed as int. ShowWindow with SW_HIDE or SW_SHOW toggles the window
        /// whose handle is kept in taskbarHnd.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(int hwnd, int command);
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 1;

        // Constants
        private const int MAX_LOG_SIZE = 100000;
        /// <summary>
        /// Both files live in Application.StartupPath, not in the current working directory.
        /// </summary>
        private const string LOG_FILE = "loader.log";
        private const string XML_FILE = "loader.xml";
        /// <summary>
        /// CreateBackup copies the settings here only when this directory already exists. Nothing
        /// here creates it.
        /// </summary>
        private const string PATH_BACKUP = @"C:\ObroRix";
        
        // Public Enumerations---
        public enum ScreenType {
            /// <summary>
            /// IsTerminal treats RES800 and RES1024 as terminal screens, and OTHER as not a
            /// terminal.
            /// </summary>
            RES800 = 800,
            RES1024 = 1024,
            OTHER = 1025
        }

        /// <summary>
        /// Backing type is byte. SetupGpsForIsari and RestoreGpsForObroRix only ever pick PolaRx2
        /// or AsteRx2.
        /// </summary>
        public enum ReceiverType : byte {
            LegacyE = 1,
            PolaRx2 = 2,
            AsteRx2 = 3
        }
        
        // Private fields
        private ScreenType activeScreenType;
        private Color textColor;
        private Color backgroundColor;
        /// <summary>
        /// Set after a successful setup and cleared after a successful restore. It lives only in
        /// memory, so each new Controller starts with false, and RestoreGpsForObroRix does nothing
        /// until setup has run on that instance.
        /// </summary>
        private bool gpsSetForIsaGps;
        private bool useBackgroundImage;
        private bool useCategories;
        private bool useSelvodexLayout;
        private bool displayOsk;
        private bool useCustomOsk;
        /// <summary>
        /// Written to the osk path attribute only when UseCustomOsk is true and this value is
        /// non-empty.
        /// </summary>
        private string customOskPath;
        private string language;
        /// <summary>
        /// Opened in append mode with AutoFlush, so each logged line reaches the file immediately.
        /// </summary>
        readonly StreamWriter MyLogWriter;
        /// <summary>
        /// Static and assigned in the constructor. Until then GetResourceString returns an empty
        /// string.
        /// </summary>
        private static ResourceManager MyResourceManager;
        /// <summary>
        /// Static culture used by GetResourceString. It is rebuilt from Language by SetCultureInfo
        /// at the end of every LoadSettings.
        /// </summary>
        private static CultureInfo MyCultureInfo;
        /// <summary>
        /// Field initializers run before the constructor body, so the taskbar handle is looked up
        /// once per instance and reused by ShowTaskBar and HideTaskBar.
        /// </summary>
        private readonly int taskbarHnd = FindWindow("Shell_TrayWnd", "");

        // Public Properties
        public List<LApplication> Applications;
        /// <summary>
        /// Null until LoadMachines runs. Save iterates it, so it must be loaded first.
        /// </summary>
        public List<LMachine> Machines;
        
        public ScreenType ActiveScreenType {
            get { return activeScreenType; }
            set { activeScreenType = value; }
        }

        public Color TextColor {
            get { return textColor; }
            set { textColor = value; }
        }

        public Color BackgroundColor {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        public bool UseBackgroundImage {
            get { return useBackgroundImage; }
            set { useBackgroundImage = value; }
        }

        public bool UseCategories {
            get { return useCategories; }
            set { useCategories = value; }
        }
        
        public bool UseSelvodexLayout {
            get { return useSelvodexLayout; }
            set { useSelvodexLayout = value; }
        }

        public bool DisplayOsk {
            get { return displayOsk; }
            set { displayOsk = value; }
        }

        public bool UseCustomOsk {
            get { return useCustomOsk; }
            set { useCustomOsk = value; }
        }

        public string CustomOskPath {
            get { return customOskPath; }
            set { customOskPath = value; }
        }

        public string Language {
            get { return language; }
            set { language = value; }
        }

        public bool HighResDevelopment = false;

        public static string Version {
            get {
                var v = Assembly.GetExecutingAssembly().GetName().Version;
                var build = BUILD;
                // BUILD is empty, so the third part appears whenever Build > 0. Version 2.3.4 gives
                // "2.3.4", while 2.3.0 gives "2.3".
                if (string.IsNullOrEmpty(build) && v.Build > 0)
                    build = "." + v.Build;
                return string.Format("{0}.{1}{2}", v.Major, v.Minor, build);  
            }
        }

        // Private Properties
        private static string XmlFileName {
            // Built from Application.StartupPath, so the settings file sits next to the executable
            // whatever the current directory is.
            get {
                return Application.StartupPath + @"\" + XML_FILE;
            } 
        }

        // Constructor
        public Controller() {
            // The log is not rotated. Once it passes MAX_LOG_SIZE bytes it is deleted, and the
            // StreamWriter below starts a new file in its place.
            var logFile = new FileInfo(Application.StartupPath + @"\" + LOG_FILE);
            // Limit size of log file
            if (logFile.Exists && logFile.Length > MAX_LOG_SIZE)
                logFile.Delete();
            
            MyLogWriter = new StreamWriter(logFile.FullName, true) {AutoFlush = true};
            WriteLogMessage("----Application startup----");
            WriteLogMessage(String.Format("ObroRix Loader {0}", Version));
            
            // Created before LoadSettings, so when SetCultureInfo runs at its end, both static
            // fields that GetResourceString depends on are set.
            MyResourceManager = new ResourceManager("Loader.Resources.AssemblyResources", Assembly.GetExecutingAssembly());
            LoadSettings();
        }

        public void SetCultureInfo() {
            // Language comes from the language element or defaults to "EN". The CultureInfo
            // constructor throws CultureNotFoundException for a name it does not recognise.
            MyCultureInfo = new CultureInfo(Language);
        }

        public bool IsTerminal { 
            get { return ActiveScreenType == ScreenType.RES800 || ActiveScreenType == ScreenType.RES1024; }
        }

        /// <summary>
        /// The code is the product of year, month, day and hour, written as a decimal string. Every
        /// call within the same hour therefore returns the same value.
        /// </summary>
        public static string GenerateCode() {
            var date = DateTime.Now;
            return (date.Year * date.Month * date.Day * date.Hour).ToString();
        }

        public void WriteLogMessage(string message) {
            // Each line starts with the local time in yyyy-MM-dd HH:mm:ss format, followed by two
            // spaces and then the message.
            MyLogWriter.WriteLine(string.Format("{0}  {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), message));
        }

        public DialogResult ShowMessageBox(string message, bool showCancelButton) {
            // The message argument is a resource name looked up through GetResourceString, so an
            // unknown name is shown as it is. The dialog is modal and is disposed after it closes.
            using (var messageBox = new frmMessageBox(GetResourceString(message), showCancelButton, UseSelvodexLayout))
                return messageBox.ShowDialog();
        }

        public void ShowTaskBar() {
            ShowWindow(taskbarHnd, SW_SHOW);
        }

        public void HideTaskBar() {
            ShowWindow(taskbarHnd, SW_HIDE);
        }

        /// <summary>
        /// Rereads the file to discard unsaved changes to the display settings. Machines and
        /// Applications are left as they are.
        /// </summary>
        public void Revert() {
            LoadSettings();
        }

        /// <summary>
        /// Elements are found with "//name", so the first match anywhere in the document wins. When
        /// the file is missing every setting gets a default. When the file exists, uselabels and
        /// selvodex keep whatever value they held before if their element is absent. That matters
        /// when this is called from Revert.
        /// </summary>
        private void LoadSettings() {
            var xdoc = LoadXml();
            if (xdoc != null) {

                // Language
                var xnode = xdoc.SelectSingleNode("//language");
                // An empty language element gives an empty string, not "EN".
                Language = xnode == null ? "EN" : xnode.InnerText;

                // Text Color
                xnode = xdoc.SelectSingleNode("//textcolor");
                // Channels are read by position, not by name. Save writes them as R, G, B, so the
                // order matches. Any other attribute count falls back to white. int.Parse throws
                // on non-numeric text, and Color.FromArgb throws for values outside 0 to 255.
                if (xnode == null || xnode.Attributes.Count != 3) {
                    TextColor = Color.White;
                } else {
                    var r = int.Parse(xnode.Attributes[0].InnerText);
                    var g = int.Parse(xnode.Attributes[1].InnerText);
                    var b = int.Parse(xnode.Attributes[2].InnerText);
                    TextColor = Color.FromArgb(r, g, b);
                }

                // Background Color
                xnode = xdoc.SelectSingleNode("//backcolor");
                if (xnode == null || xnode.Attributes.Count != 3) {
                    // The default background is R 0, G 102, B 153, the same value used when the
                    // file is missing.
                    BackgroundColor = Color.FromArgb(0, 102, 153);
                } else {
                    var r = int.Parse(xnode.Attributes[0].InnerText);
                    var g = int.Parse(xnode.Attributes[1].InnerText);
                    var b = int.Parse(xnode.Attributes[2].InnerText);
                    BackgroundColor = Color.FromArgb(r, g, b);
                }

                // ShowLogo
                xnode = xdoc.SelectSingleNode("//showlogo");
                // A missing showlogo element means true here, while a missing file sets the logo
                // to false.
                UseBackgroundImage = xnode == null || bool.Parse(xnode.InnerText);

                // UseLabels
                xnode = xdoc.SelectSingleNode("//uselabels");
                // bool.Parse accepts True or False in any letter case, which matches what Save
                // writes through bool.ToString. Any other text throws FormatException.
                if (xnode != null) UseCategories = bool.Parse(xnode.InnerText);
                
                // Use Selvodex Look & Feel
                xnode = xdoc.SelectSingleNode("//selvodex");
                if (xnode != null) UseSelvodexLayout = bool.Parse(xnode.InnerText);
                
                // Virtual Keyboard
                xnode = xdoc.SelectSingleNode("//osk");
                if (xnode == null) {
                    DisplayOsk = true;
                    UseCustomOsk = false;
                } else {
                    // Only the attributes that are present change their setting. Without a path
                    // attribute there is no custom keyboard, and CustomOskPath keeps its value.
                    UseCustomOsk = false;
                    // Unknown attribute names are ignored. Example: an osk element with only
                    // path="x" sets UseCustomOsk to true and CustomOskPath to x, while DisplayOsk
                    // keeps its earlier value.
                    for (int i = 0; i < xnode.Attributes.Count; i++) {
                        var name = xnode.Attributes[i].Name;
                        var value = xnode.Attributes[i].InnerText;
                        switch (name) {
                            case "visible" :
                                DisplayOsk = bool.Parse(value);
                                break;
                            case "path" :
                                UseCustomOsk = true;
                                CustomOskPath = value;
                                break;
                        }
                    }
                }
            } else {
                // default loader	
                Language = "EN";
                TextColor = Color.White;
                BackgroundColor = Color.FromArgb(0, 102, 153);
                UseBackgroundImage = false;
                UseCategories = false;
                UseSelvodexLayout = false;
                DisplayOsk = true;
                // CustomOskPath is not reset here. Because UseCustomOsk is false, Save will not
                // write it.
                UseCustomOsk = false;
            }
            // Runs on both branches, so the culture always follows the Language just loaded.
            SetCultureInfo();
        }

        public void LoadMachines() {
            // A new list replaces the old one, so calling this again drops any changes made in
            // memory. With no file or no machines element, the list stays empty.
            Machines = new List<LMachine>();
            var xdoc = LoadXml();
            if (xdoc != null) {
                var machines = xdoc.SelectSingleNode("//machines");
                if (machines != null) {
                    for (int n = 0; n < machines.ChildNodes.Count; n++) {
                        // Each child must be an element, and the whitespace setting in LoadXml
                        // keeps indentation out of ChildNodes. One machine is added per child, so
                        // Machines[n] is always the one just added.
                        var element = (XmlElement) machines.ChildNodes[n];
                        Machines.Add(new LMachine());
                        Machines[n].Load(element);
                    }
                }
            }
        }

        public void LoadApplications() {
            // Follows the same pattern as LoadMachines: a fresh list with one LApplication per
            // child of the first applications element, left empty when the file or the element is
            // missing.
            Applications = new List<LApplication>();
            var xdoc = LoadXml();
            if (xdoc != null) {
                var apps = xdoc.SelectSingleNode("//applications");
                if (apps != null) {
                    for (int n = 0; n < apps.ChildNodes.Count; n++) {
                        Applications.Add(new LApplication());
                        Applications[n].Load((XmlElement)apps.ChildNodes[n]);
                    }
                }
            }
        }

        /// <summary>
        /// Logs and returns null when the file is absent. Otherwise it returns a freshly parsed
        /// document, so callers never share one another's copy.
        /// </summary>
        private XmlDocument LoadXml() {
            if (!File.Exists(XmlFileName)) {
                WriteLogMessage("Can't load loader.xml");
                return null;
            }
            var xdoc = new XmlDocument();
            // WhitespaceHandling.None drops whitespace-only nodes, and a null XmlResolver stops
            // external DTDs or entities from being fetched. Malformed XML makes Load throw
            // XmlException.
            using (var sr = new XmlTextReader(XmlFileName) {WhitespaceHandling = WhitespaceHandling.None, XmlResolver = null})
                xdoc.Load(sr);
            return xdoc;
        }

        public void Save() {
            // delete old file and create new one
            var fs = File.Create(XmlFileName);
            var newFile = new XmlDocument();
            newFile.AppendChild(newFile.CreateXmlDeclaration("1.0", "utf-8", null));
            newFile.AppendChild(newFile.CreateElement("loader"));
            newFile.Save(fs);
            fs.Close();

            // Reloading the skeleton just written gives a document whose root element is loader.
            // Children are then appended, and the final Save writes the whole file again.
            newFile.Load(XmlFileName);
            var xmlRoot = newFile.DocumentElement;

            if (xmlRoot != null) {
                // --- language ---
                XmlElement newXmlNode;
                var xmlNode = newFile.CreateElement("language");
                xmlNode.InnerText = Language;
                xmlRoot.AppendChild(xmlNode);

                // --- text color ---
                xmlNode = newFile.CreateElement("textcolor");
                // Channel order must stay R, G, B because LoadSettings reads the channels by
                // position.
                xmlNode.SetAttribute("R", TextColor.R.ToString());
                xmlNode.SetAttribute("G", TextColor.G.ToString());
                xmlNode.SetAttribute("B", TextColor.B.ToString());
                xmlRoot.AppendChild(xmlNode);

                // --- background color ---
                xmlNode = newFile.CreateElement("backcolor");
                xmlNode.SetAttribute("R", BackgroundColor.R.ToString());
                xmlNode.SetAttribute("G", BackgroundColor.G.ToString());
                xmlNode.SetAttribute("B", BackgroundColor.B.ToString());
                xmlRoot.AppendChild(xmlNode);

                // --- logo ---
                xmlNode = newFile.CreateElement("showlogo");
                xmlNode.InnerText = UseBackgroundImage.ToString();
                xmlRoot.AppendChild(xmlNode);

                // --- categories ---
                xmlNode = newFile.CreateElement("uselabels");
                xmlNode.InnerText = UseCategories.ToString();
                xmlRoot.AppendChild(xmlNode);

                // --- selvodex ---
                xmlNode = newFile.CreateElement("selvodex");
                xmlNode.InnerText = UseSelvodexLayout.ToString();
                xmlRoot.AppendChild(xmlNode);
                
                // --- on-screen keyboard ---
                newXmlNode = newFile.CreateElement("osk");
                newXmlNode.SetAttribute("visible", DisplayOsk.ToString());
                // path is written only for a custom keyboard with a non-empty path, so loading the
                // file back sets UseCustomOsk to true exactly when it was saved that way.
                if (UseCustomOsk && !string.IsNullOrEmpty(CustomOskPath))
                    newXmlNode.SetAttribute("path", CustomOskPath);
                xmlRoot.AppendChild(newXmlNode);

                // --- machines ---
                var machines = newFile.CreateElement("machines");
                // Throws NullReferenceException if LoadMachines has not run, because Machines is
                // still null.
                foreach (var m in Machines) {
                    machines.AppendChild(m.Save(newFile));
                }
                xmlRoot.AppendChild(machines);

                // --- applications ---
                var apps = newFile.CreateElement("applications");
                foreach (var app in Applications) {
                    // Each item builds its own element inside newFile, and items are written in
                    // list order.
                    apps.AppendChild(app.Save(newFile));
                }
                xmlRoot.AppendChild(apps);
            }
            // save the file
            newFile.Save(XmlFileName);
        }

        public void CreateBackup() {
            // check that the backup partition exists 
            if (Directory.Exists(PATH_BACKUP)) {
                // overwrite existing settings
                string destFile = Path.Combine(PATH_BACKUP, "loader.bak");
                // With overwrite set to true, loader.bak holds the latest copy. File.Copy throws
                // FileNotFoundException if loader.xml does not exist yet.
                File.Copy(XmlFileName, destFile, true);
            }
        }

        public static string GetResourceString(string resourceName) {
            // Falls back to the resource name itself when the string is missing or empty, so
            // callers see the key. Before any Controller exists, it returns an empty string.
            if (MyResourceManager != null) {
                string s = MyResourceManager.GetString(resourceName, MyCultureInfo);
                return string.IsNullOrEmpty(s) ? resourceName : s;
            }
            return "";
        }

        public static Bitmap GetResourceBitmap(string resourceName) {
            try {
                // resourceName is the part of the manifest resource name that follows
                // "Loader.Resources.".
                var resourcePath = string.Format("Loader.Resources.{0}", resourceName);
                var myStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath);
                // A missing resource gives a null stream, and the method then returns null. A
                // stream that is not a valid image makes the Bitmap constructor throw, which
                // becomes the ArgumentException below.
                if (myStream != null) return new Bitmap(myStream);
            }
            catch {
                throw new ArgumentException("Bitmap not found");
            }
            return null;
        }

        public void AddUpdateManagerApplication() {
            // Edits the file directly rather than the in-memory Applications list, which stays
            // unchanged until LoadApplications runs again. A Save before that rewrites the file
            // from the old list and drops this entry. Each call appends another entry, and nothing
            // happens when the file or the applications element is missing.
            var xdoc = LoadXml();
            if (xdoc == null) return;

            var apps = xdoc.SelectSingleNode("//applications");
            if (apps == null) return;

            var app = new LApplication();
            app.Description = "Update Manager";
            app.Path = PATH_UPDATE_MANAGER;
            app.Visible = true;
            apps.AppendChild(app.Save(xdoc));

            xdoc.Save(XmlFileName);
        }

        public bool SetupGpsForIsari() {
            // Returning true here keeps a second call from sending the commands again while the
            // receiver is still set up.
            if (gpsSetForIsaGps == true) {
                WriteLogMessage("Skip GPS configuration for ISAGPS");
                return true;
            }
            WriteLogMessage("Setting up GPS for ISAGPS");
            string[] registeredPorts = SerialPort.GetPortNames();
            ReceiverType gpsReceiver = ReceiverType.PolaRx2;
            string portName = "COM2";

            // If a port named COM5 in any letter case is registered, the receiver is treated as
            // AsteRx2 on that port. Otherwise it is PolaRx2 on COM2, even when COM2 is not listed.
            foreach (string p in registeredPorts) {
                if (p.ToUpper() == "COM5") {
                    gpsReceiver = ReceiverType.AsteRx2;
                    portName = p;
                    break;
                }
            }
            // Setup always opens at 115200. The summary on RestoreGpsForObroRix explains why the
            // restore speed differs.
            var serialConn = new SerialPort {
                PortName = portName,
                BaudRate = 115200,
                Parity = Parity.None,
                DataBits = 8,
                StopBits = StopBits.One,
                Handshake = Handshake.None
            };
            try {
                WriteLogMessage(string.Format("Connecting to {0}", portName));
                serialConn.Open();
            } catch (Exception ex) {
                // On failure the flag stays false, so a later call tries again.
                WriteLogMessage(string.Format("Error: {0}", ex.Message));
                ShowMessageBox("msgGPSConnection", false);
                return false;
            }
            if (serialConn.IsOpen == true) {
                var commands = new string[0];
                switch (gpsReceiver) {
                    case ReceiverType.PolaRx2:
                        WriteLogMessage("Sending commands to PolaRx");
                        commands = new [] { "SPI 1", 
                                            "SSO CURR OFF", 
                                            "SNO CURR GGA+GLL+GSV+VTG+RMC", 
                                            "SCS CURR 38400" 
                                          };
                        break;
                    case ReceiverType.AsteRx2:
                        WriteLogMessage("Sending commands to AsteRx");
                        commands = new [] { "sso, all, USB1, none, off",
                                            "sno, Stream1, USB1, GGA+GLL+GSV+VTG+RMC, sec1",
                                            "sdio, USB1, CMD, NMEA"
                                          };
                        break;
                }
                // Replies from the receiver are not read. DiscardInBuffer drops them after the
                // user closes the message box.
                SendGpsCommands(serialConn, commands);

                WriteLogMessage("Inform user that GPS configuration has been modified for ISAGPS");
                ShowMessageBox("msgISAGPS", false);

                serialConn.DiscardInBuffer();
                WriteLogMessage("Discard serial port receive buffer");

                serialConn.Close();
                WriteLogMessage("Close serial port");
                // Set only on this success path. RestoreGpsForObroRix checks it before touching
                // the port.
                gpsSetForIsaGps = true;
                return true;
            } 
            return false;
        }

        /// <summary>
        /// A PolaRx2 opens at 38400 because the setup path left it at that speed, and its commands
        /// then switch it back to 115200. The setup never changes an AsteRx2's speed, so it opens
        /// at 115200.
        /// </summary>
        public void RestoreGpsForObroRix() {
            // Nothing is sent unless setup succeeded earlier on this same instance.
            if (gpsSetForIsaGps == true) {
                WriteLogMessage("Restoring GPS settings");
                string[] registeredPorts = SerialPort.GetPortNames();
                ReceiverType gpsReceiver = ReceiverType.PolaRx2;
                String portName = "COM2";

                // Uses the same port choice as SetupGpsForIsari, so restore talks to the same
                // receiver on the same port.
                foreach (string p in registeredPorts) {
                    if (p.ToUpper() == "COM5") {
                        gpsReceiver = ReceiverType.AsteRx2;
                        portName = p;
                        break;
                    }
                }
                var serialConn = new SerialPort {
                    PortName = portName,
                    BaudRate = gpsReceiver == ReceiverType.AsteRx2 ? 115200 : 38400,
                    Parity = Parity.None,
                    DataBits = 8,
                    StopBits = StopBits.One,
                    Handshake = Handshake.None
                };
                try {
                    WriteLogMessage(string.Format("Connecting to {0}", portName));
                    serialConn.Open();
                } catch (Exception ex) {
                    WriteLogMessage(string.Format("Error: {0}", ex.Message));
                    ShowMessageBox("msgGPSConnection", false);
                    // Returning here keeps gpsSetForIsaGps true, so the restore can be tried
                    // again.
                    return;
                }
                if (serialConn.IsOpen == true) {
                    var commands = new string[0];
                    switch (gpsReceiver) {
                        case ReceiverType.PolaRx2:
                            WriteLogMessage("Sending commands to PolaRx");
                            commands = new [] {
                                "SNO CURR OFF", 
                                "SCS CURR 115200" 
                            };
                            break;
                        case ReceiverType.AsteRx2:
                            WriteLogMessage("Sending commands to AsteRx");
                            commands = new [] {
                                "sso, all, USB1, none, off",
                                "sno, Stream1, USB1, none, sec1",
                                "sdio, USB1, CMD, SBF"
                            };
                            break;
                    }
                    SendGpsCommands(serialConn, commands);

                    WriteLogMessage("Inform user that GPS configuration has been restored");
                    ShowMessageBox("msgGPSConfigRestored", false);

                    serialConn.DiscardInBuffer();
                    WriteLogMessage("Discard serial port receive buffer");

                    serialConn.Close();
                    WriteLogMessage("Close serial port");
                    // Cleared only after the restore commands have gone out, so a following
                    // SetupGpsForIsari configures the receiver again.
                    gpsSetForIsaGps = false;
                }
            }
        }

        private void SendGpsCommands(SerialPort serialConn, string[] commands) {
            var enc = new System.Text.ASCIIEncoding();
            for (var n = 0; n < commands.Length; n++) {
                WriteLogMessage(string.Format("Sending: {0}", commands[n]));
                // Each command ends with Environment.NewLine, which is CR LF on Windows, and is
                // sent as ASCII bytes.
                var buff = enc.GetBytes(commands[n] + Environment.NewLine);
                serialConn.Write(buff, 0, buff.Length);
                // The 100 ms pause follows every command, so the four PolaRx2 setup commands take
                // about 400 ms in total.
                Thread.Sleep(100);
            }
        }
    }
}
