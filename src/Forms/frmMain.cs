/*
 * Runs a full-screen launcher form for machine programs and a set of configured applications. The
 * constructor sizes and captions the form; a startup timer then loads machines and applications
 * and reveals an agree button, and agreeing swaps the disclaimer panel for the main panel.
 * Launching a program goes through RunProcess, which disables the buttons and shows a wait message
 * until the form is activated again or HideWaitMessage runs from the delayed event generator. A
 * second timer polls removable drives for an installer and offers it through btnMessage, and a
 * flag carries the install result over to the next activation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Loader.Classes;
using Loader.Properties;
using Microsoft.Win32;

namespace Loader.Forms {
    public partial class frmMain : Form {
        /// <summary>
        /// Shared controller that holds the settings, the machine and application lists, the log
        /// and the terminal-mode switches used all over the form.
        /// </summary>
        private readonly Controller appController;
        /// <summary>
        /// Given HideWaitMessage by ShowWaitMessage, which is why HideWaitMessage and EnableButtons
        /// can be entered off the UI thread and check InvokeRequired.
        /// </summary>
        private readonly DelayedEventGenerator myEventGenerator;
        /// <summary>
        /// Set by RunProcess when the machine manager program is started, so the next activation
        /// reloads the machine list it may have changed.
        /// </summary>
        private Boolean machineManagerStarted;
        /// <summary>
        /// Counts disclaimer timer ticks: tick 0 loads data, tick 1 shows the agree button.
        /// </summary>
        private int tickCount;
        /// <summary>
        /// True from ShowWaitMessage until the next Activated event; while set, the update manager
        /// timer does no drive scan.
        /// </summary>
        private Boolean formDeactivated;
        /// <summary>
        /// Set after the installer is started; the next activation then checks for the installed
        /// update manager and adds its button.
        /// </summary>
        private Boolean flgCheckForUpdateManagerInstallation;
        /// <summary>
        /// Full path of the installer found by the drive scan, used by InstallUpdateManager.
        /// </summary>
        private string updateManagerPath;

        public frmMain(Controller controller) {
            appController = controller;
            // Created before InitializeComponent so it exists before any handler can call
            // ShowWaitMessage.
            myEventGenerator = new DelayedEventGenerator(100);
            InitializeComponent();
            // Must run before initForm, which picks the terminal window size from the screen type
            // set here.
            getScreenSize();
            initForm();
            initDisclaimer();
            setLabelCulture();
            // The timer has no interval set, so the WinForms default of 100 ms applies to its
            // first tick; see tmrDisclaimerTimeout_Tick.
            tmrDisclaimerTimeout.Start();
        }

        /// <summary>
        /// Activation marks the end of a launch: the wait message goes away, the buttons are
        /// enabled again and the pending update manager and machine list refreshes run once each.
        /// </summary>
        private void frmMain_Activated(Object sender, EventArgs e) {
            formDeactivated = false;
            HideWaitMessage();
            if( flgCheckForUpdateManagerInstallation ) {
                AddUpdateManagerButton();
                flgCheckForUpdateManagerInstallation = false;
            }
            if( machineManagerStarted ) {
                appController.WriteLogMessage("Reload machine list");
                machineManagerStarted = false;
                LoadMachineList();
            }
        }

        private void frmMain_Closing(Object sender, FormClosingEventArgs e) {
            // Only terminal mode hid the cursor and taskbar in initForm, so only it restores them
            // on close.
            if( !appController.IsTerminal ) return;
            Cursor.Show();
            appController.ShowTaskBar();
        }

        #region Init

        /// <summary>
        /// Reads the disclaimer, warning, agree, shutdown and category captions from the
        /// controller's resources; called at startup and again after a language change.
        /// </summary>
        private void setLabelCulture() {
            lblDisclaimer.Text = Controller.GetResourceString("lblDisclaimer");
            lblDisclaimerTitle.Text = Controller.GetResourceString("lblWarning");
            btnAgreed.Text = Controller.GetResourceString("btnAgreed").ToUpper();
            btnShutdown.Text = Controller.GetResourceString("btnShutdown").ToUpper();
            lblCategory.Text = Controller.GetResourceString("lblCategory") + ":";
        }

        /// <summary>
        /// Maps the two-letter language code to a flag image; some codes map to a differently named
        /// file (JA to JP, SR to RS), and any unknown code falls back to the UK flag.
        /// </summary>
        private void setLanguageBitmap() {
            switch( appController.Language ) {
                case "EN":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_UK.png");
                    break;
                case "NL":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_NL.png");
                    break;
                case "DE":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_DE.png");
                    break;
                case "FR":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_FR.png");
                    break;
                case "DA":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_DA.png");
                    break;
                case "RU":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_RU.png");
                    break;
                case "JA":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_JP.png");
                    break;
                case "LT":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_LT.png");
                    break;
                case "PL":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_PL.png");
                    break;
                case "RO":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_RO.png");
                    break;
                case "SK":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_SK.png");
                    break;
                case "HU":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_HU.png");
                    break;
                case "TR":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_TR.png");
                    break;
                case "SR":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_RS.png");
                    break;
                case "BG":
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_BG.png");
                    break;
                default:
                    pctLanguage.Image = Controller.GetResourceBitmap("flag_UK.png");
                    break;
            }
        }

        /// <summary>
        /// Only exact widths of 800 and 1024 pixels get their own screen type; for example a 1280
        /// wide screen becomes OTHER.
        /// </summary>
        private void getScreenSize() {
            Rectangle screen = Screen.GetBounds(this);
            switch( screen.Width ) {
                case 800:
                    appController.ActiveScreenType = Controller.ScreenType.RES800;
                    break;
                case 1024:
                    appController.ActiveScreenType = Controller.ScreenType.RES1024;
                    break;
                default:
                    appController.ActiveScreenType = Controller.ScreenType.OTHER;
                    break;
            }
        }

        /// <summary>
        /// Terminal mode hides the border, cursor and taskbar and sizes the form to the screen type
        /// (1024x768, else 800x600); window mode uses a slightly larger size, which leaves room for
        /// the border and caption.
        /// </summary>
        private void initForm() {
            if( appController.IsTerminal ) {
                appController.WriteLogMessage("Running in terminal mode");
                FormBorderStyle = FormBorderStyle.None;
                Size = appController.ActiveScreenType == Controller.ScreenType.RES1024 ? new Size(1024, 768) : new Size(800, 600);
                appController.WriteLogMessage(String.Format("Screen type: {0}", appController.ActiveScreenType));
                Cursor.Hide();
                appController.HideTaskBar();
            }
            else {
                appController.WriteLogMessage("Running in window mode");
                Size = appController.HighResDevelopment ? new Size(1030, 800) : new Size(806, 632);
            }
            Text = string.Format("ObroRix Loader {0}", Controller.Version);
            lblHiddenTarget.Text = string.Format("v{0}", Controller.Version);
            GetTeamviewerID();
        }

        /// <summary>
        /// Docking fills the form, then the disclaimer text is inset 50 pixels on each side and the
        /// agree button is centred, e.g. a panel 800 wide and a button 264 wide give Left = 268.
        /// </summary>
        private void initDisclaimer() {
            pnlDisclaimer.Dock = DockStyle.Fill;
            pnlDisclaimer.Location = new Point(0, 0);

            lblDisclaimer.Size = pnlDisclaimer.Size;
            lblDisclaimer.Location = new Point(0, 0);
            lblDisclaimer.Left = 50;
            lblDisclaimer.Width = pnlDisclaimer.Width - 100;
            btnAgreed.Left = (pnlDisclaimer.Width - btnAgreed.Width) / 2;
            setLanguageBitmap();
        }

        /// <summary>
        /// Picks the main panel background and lays out the machine list; run on the first
        /// disclaimer tick and again after the setup dialog returns OK.
        /// </summary>
        private void initMainPanel() {
            // Stays null in terminal mode on an OTHER screen unless a later rule sets an image.
            Image backGround = null;
            if( appController.IsTerminal ) {
                switch( appController.ActiveScreenType ) {
                    case Controller.ScreenType.RES1024:
                        backGround = Resources.background1024;
                        break;
                    case Controller.ScreenType.RES800:
                        backGround = Resources.background;
                        break;
                }
            }
            else
                backGround = appController.HighResDevelopment ? Resources.background1024 : Resources.background;
            if( appController.UseSelvodexLayout ) {
                backGround = Controller.GetResourceBitmap("gBackgroundSelvodex.jpg");
            }
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 0);
            // A background.jpg next to the executable overrides every image chosen above.
            string optionalBackgroundImage = Application.StartupPath + "\\background.jpg";
            if( File.Exists(optionalBackgroundImage) )
                backGround = new Bitmap(optionalBackgroundImage);
            Boolean highResDevelopment = appController.ActiveScreenType == Controller.ScreenType.OTHER && appController.HighResDevelopment;
            // On large layouts the list widens to 480 and the arrow buttons, launch button and
            // category panel follow its right edge or centre.
            if( appController.ActiveScreenType == Controller.ScreenType.RES1024 || highResDevelopment ) {
                lstMachines.Font = new Font("Monospac821 BT", 14, FontStyle.Bold);
                lstMachines.Height = 178;
                lstMachines.Width = 480;
                btnUp.Left = lstMachines.Left + lstMachines.Width + 8;
                btnDown.Left = lstMachines.Left + lstMachines.Width + 8;
                btnObroRix.Left = lstMachines.Left + (lstMachines.Width - btnObroRix.Width) / 2;
                pnlCategory.Width = lstMachines.Width;
            }
            pnlCategory.Visible = appController.UseCategories;
            // With categories the list starts lower, at the second application button, to make
            // room for the combo, e.g. Top 142 and Height 171 give Bottom 313; without them Top 84
            // and Height 228 give Bottom 312. These heights also replace the 178 set for large
            // layouts.
            if( appController.UseCategories ) {
                btnUp.Top = btnApplication2.Top;
                lstMachines.Top = btnApplication2.Top;
                lstMachines.Height = 171;
            }
            else {
                btnUp.Top = btnApplication1.Top;
                lstMachines.Top = btnApplication1.Top;
                lstMachines.Height = 228;
            }
            Console.WriteLine( lstMachines.Top );
            Console.WriteLine( lstMachines.Height );
            Console.WriteLine( lstMachines.Bottom );
            // Example with categories: btnObroRix.Top = 142 + 171 + 15 = 328 and btnDown.Top = 313
            // - 52 = 261, so the down arrow ends level with the list's bottom edge.
            btnObroRix.Top = lstMachines.Top + lstMachines.Height + 15;
            btnDown.Top = lstMachines.Bottom - btnDown.Height;
            pnlMain.BackColor = appController.BackgroundColor;
            lblWaitMessage.ForeColor = appController.TextColor;
            lblHiddenTarget.ForeColor = appController.TextColor;
            lblFullMachineName.ForeColor = appController.TextColor;
            // The old image is disposed only after the panel holds its replacement, so repeated
            // calls do not keep earlier images alive and the panel never paints a disposed one.
            Image oldBackground = pnlMain.BackgroundImage;
            pnlMain.BackgroundImage = appController.UseBackgroundImage ? backGround : null;
            if( oldBackground != null ) oldBackground.Dispose();
        }
        #endregion Init

        /// <summary>
        /// Button n shows the n-th visible application, so the click handlers' indexes 0 to 4 must
        /// match this order.
        /// </summary>
        private void LoadApplicationButtons() {
            appController.LoadApplications();
            ShowApplicationButton(btnApplication1, 1);
            ShowApplicationButton(btnApplication2, 2);
            ShowApplicationButton(btnApplication3, 3);
            ShowApplicationButton(btnApplication4, 4);
            ShowApplicationButton(btnApplication5, 5);
        }

        private void LoadMachineList() {
            appController.LoadMachines();
            FillLabelsCombo();
            FillMachineList();
        }

        /// <summary>
        /// Fills the combo with "-" for all machines plus each distinct non-empty label; the
        /// duplicate check is case-sensitive, so "Anna" and "ANNA" both appear.
        /// </summary>
        private void FillLabelsCombo() {
            cmbLabels.BeginUpdate();
            cmbLabels.Items.Clear();
            cmbLabels.Items.Add("-");
            for( int i = 0; i < appController.Machines.Count; i++ ) {
                string label = appController.Machines[i].Label;
                if( !String.IsNullOrEmpty(label) && !cmbLabels.Items.Contains(label) ) {
                    cmbLabels.Items.Add(label);
                }
            }
            // Moving from -1 to 0 raises SelectedIndexChanged, which already refills the machine
            // list; LoadMachineList then fills it once more.
            cmbLabels.SelectedIndex = 0;
            cmbLabels.EndUpdate();
        }

        /// <summary>
        /// The list rows map one to one, by index, to
        /// appController.Machines.FindAll(IsMachineVisible); RunProcess and
        /// lstMachines_SelectedIndexChanged index that same filtered list, so the filter and order
        /// must not change between filling and use.
        /// </summary>
        private void FillMachineList() {
            lstMachines.Items.Clear();
            foreach( LMachine lm in appController.Machines.FindAll(IsMachineVisible) ) {
                string name;
                if( appController.ActiveScreenType == Controller.ScreenType.RES1024 || appController.HighResDevelopment ) {
                    // Large layout: a 40-character name becomes its first 30 characters plus "..."
                    // (33 characters), padded on the right to 36, then the version right-aligned
                    // in 4 columns; a 31-character name is kept whole.
                    name = lm.Name.Length < 32 ? lm.Name : lm.Name.Substring(0, 30) + "...";
                    lstMachines.Items.Add(String.Format("{0,-36}{1,4}", name, lm.Version));
                }
                else {
                    // Small layout: names of 24 or more characters become 22 characters plus
                    // "...", padded to 26, then the version in 4 columns.
                    name = lm.Name.Length < 24 ? lm.Name : lm.Name.Substring(0, 22) + "...";
                    lstMachines.Items.Add(String.Format("{0,-26}{1,4}", name, lm.Version));
                }
            }
            if( lstMachines.Items.Count > 0 )
                lstMachines.SelectedIndex = 0;
        }

        private static Boolean IsApplicationVisible(LApplication obj) {
            return obj.Visible;
        }

        /// <summary>
        /// With "-" selected every visible machine passes; otherwise the machine's label must match
        /// the combo text, ignoring case, and machines without a label are left out.
        /// </summary>
        private Boolean IsMachineVisible(LMachine obj) {
            if( cmbLabels.Text.Equals("-") ) {
                return obj.Visible;
            }
            return obj.Visible && obj.Label != null && obj.Label.ToUpper().Equals(cmbLabels.Text.ToUpper());
        }

        /// <summary>
        /// Starts either the given application or, with null, the main or configurator executable
        /// inside the selected machine's folder; a null application with no selection returns
        /// before anything changes.
        /// </summary>
        private void RunProcess(LApplication application, Boolean startConfigurator) {
            string description;
            string applicationName;
            string path;
            string argument = "";
            if( application != null ) {
                description = application.Description;
                path = application.Path;
                // Takes the text after the last backslash, e.g. "c:\tools\calc.exe" gives
                // "calc.exe", which later drives the kill, the special cases and nothing else.
                applicationName = application.Path.Substring(application.Path.LastIndexOf(@"\") + 1, application.Path.Length - application.Path.LastIndexOf(@"\") - 1);
                if( application.Arguments != null )
                    argument = application.Arguments;
            }
            else {
                int index = lstMachines.SelectedIndex;
                if( index == -1 ) return;
                if( appController.Machines.FindAll(IsMachineVisible)[index].Comment != null ) {
                    // A machine comment is shown in brackets after its folder in the wait message.
                    description = String.Format("{0} ({1})", appController.Machines.FindAll(IsMachineVisible)[index].Path, appController.Machines.FindAll(IsMachineVisible)[index].Comment);
                }
                else {
                    description = appController.Machines.FindAll(IsMachineVisible)[index].Path;
                }
                applicationName = startConfigurator ? "ObroRix Configurator.exe" : "ObroRix.exe";
                path = String.Format("{0}\\{1}", appController.Machines.FindAll(IsMachineVisible)[index].Path, applicationName);
            }
            ShowWaitMessage(String.Format("{0} {1}...", description, Controller.GetResourceString("msgStart")));
            // Running copies of the same program are killed first, by name without ".exe", e.g.
            // "calc"; the shell is skipped so starting it never ends the running shell. The
            // replace is case-sensitive.
            if( !applicationName.Equals("explorer.exe") ) {
                KillProcess(applicationName.Replace(".exe", ""));
            }
            // Buttons stay disabled until HideWaitMessage runs, either from activation or the
            // delayed event, or until the start fails below.
            EnableButtons(false);
            Boolean canProceed = true;

            // Only an application whose description is ISAGPS, ignoring case, needs the
            // controller's GPS setup to succeed before it may start.
            if( application != null && application.Description.ToUpper() == "ISAGPS" ) {
                canProceed = appController.SetupGpsForIsari();
            }
            switch( applicationName.ToLower() ) {
                case "obrorix.exe":
                case "base manager.exe":
                    appController.RestoreGpsForObroRix();
                    break;
                case "machine manager.exe":
                    machineManagerStarted = true;
                    appController.WriteLogMessage("Machine Manager is started");
                    break;
                case "update manager.exe":
                case "perceel manager.exe":
                    // For these two programs the flag replaces any configured arguments rather
                    // than adding to them.
                    if( appController.UseSelvodexLayout )
                        argument = "-selvodex";
                    break;
            }
            if( canProceed ) {
                try {
                    if( argument != "" ) {
                        appController.WriteLogMessage(String.Format("Start process {0} (args:{1})", path, argument));
                        Process.Start(path, argument);
                    }
                    else {
                        appController.WriteLogMessage(String.Format("Start process {0}", path));
                        Process.Start(path);
                    }
                }
                catch(Exception e) {
                    appController.ShowMessageBox(e.Message, false);
                    appController.WriteLogMessage(String.Format("Error: {0}", e.Message));
                    EnableButtons(true);
                }
            }
            else {
                appController.WriteLogMessage(String.Format("Failed to start {0}", path));
            }
        }

        /// <summary>
        /// Kills every process with this name, logging one line per process.
        /// </summary>
        private void KillProcess(string appName) {
            Process[] processlist = Process.GetProcessesByName(appName);
            foreach( Process process in processlist ) {
                appController.WriteLogMessage(String.Format("Kill process {0}", appName));
                process.Kill();
            }
        }

        /// <summary>
        /// Only direct Button children of the main panel are toggled; the arrow buttons are
        /// included, controls inside the category panel are not.
        /// </summary>
        private void EnableButtons(Boolean enabled) {
            foreach( Control c in pnlMain.Controls ) {
                if( c is Button ) {
                    // The label is only used as a thread probe; any control on this form would
                    // give the same answer.
                    if( lblFullMachineName.InvokeRequired ) {
                        SetEnableCallback d = InvokeEnable;
                        Invoke(d, new object[] {c, enabled});
                    }
                    else {
                        c.Enabled = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// counter is 1-based: button 3 shows the third visible application, and is hidden when
        /// fewer than 3 are visible.
        /// </summary>
        private void ShowApplicationButton(ButtonBase button, int counter) {
            if( appController.Applications.FindAll(IsApplicationVisible).Count >= counter ) {
                button.Visible = true;
                button.Text = appController.Applications.FindAll(IsApplicationVisible)[counter - 1].Description;
                button.Image = GetApplicationImage(appController.Applications.FindAll(IsApplicationVisible)[counter - 1].Path);
            }
            else {
                button.Visible = false;
            }
        }

        /// <summary>
        /// The icon is chosen by file name only, ignoring case and folder; any other program gets
        /// the generic run icon.
        /// </summary>
        private static Image GetApplicationImage(string path) {
            string filename = Path.GetFileName(path);
            switch( filename.ToLower() ) {
                case "perceel manager.exe":
                    return Resources.fieldmanager;
                case "alturia.exe":
                    return Resources.alturia;
                case "isagps.exe":
                    return Resources.isagps;
                case "mobile base.exe":
                    return Resources.mobile;
                case "base manager.exe":
                    return Resources.bases;
                case "update manager.exe":
                    return Resources.updates;
                case "machine manager.exe":
                    return Resources.machines;
                case "calc.exe":
                    return Resources.calc;
                case "explorer.exe":
                    return Resources.explorer;
                case "notepad.exe":
                    return Resources.notepad;
                default:
                    return Resources.run;
            }
        }

        /// <summary>
        /// Sets formDeactivated so the drive scan pauses while the launched program runs, and hands
        /// HideWaitMessage to the event generator with 20000 so the wait state can end even without
        /// an Activated event.
        /// </summary>
        private void ShowWaitMessage(string message) {
            formDeactivated = true;
            lblWaitMessage.Visible = true;
            lblWaitMessage.Text = message;
            myEventGenerator.Add(20000, HideWaitMessage);
        }

        /// <summary>
        /// May run on a non-UI thread when called from the delayed event generator, hence the
        /// Invoke path; it also re-enables the buttons in either case.
        /// </summary>
        private void HideWaitMessage() {
            if( lblWaitMessage.InvokeRequired ) {
                SetInvisibleCallback d = InvokeInvisible;
                Invoke(d, new object[] {lblWaitMessage});
            }
            else {
                lblWaitMessage.Visible = false;
            }
            EnableButtons(true);
        }

        private delegate void SetEnableCallback(Button control, Boolean enabled);

        private delegate void SetInvisibleCallback(Label control);

        /// <summary>
        /// Terminal mode only: any colour depth above 16 bits, e.g. 32, is set to 16, and a failure
        /// is only logged so the main panel still opens.
        /// </summary>
        private void CheckColorDepth() {
            if( !appController.IsTerminal ) return;
            DisplaySettings_t current = DisplaySettings.GetCurrentSettings();
            if( current.BitCount > 16 ) {
                appController.WriteLogMessage("Detected invalid color depth: " + current.BitCount);
                try {
                    current.BitCount = 16;
                    DisplaySettings.SetDisplaySettings(current);
                    appController.WriteLogMessage("Switched to 16-bit colors");
                }
                catch(Exception e) {
                    appController.WriteLogMessage("Failed to switch to 16-bit colors:" + e.Message);
                }
            }
        }

        private static void InvokeInvisible(Label control) {
            control.Visible = false;
        }

        private static void InvokeEnable(Button control, Boolean enabled) {
            control.Enabled = enabled;
        }

        /// <summary>
        /// Runs on the activation after the installer was started; the button is added only if the
        /// installer has by then created the update manager at its fixed path.
        /// </summary>
        private void AddUpdateManagerButton() {
            if( File.Exists(Controller.PATH_UPDATE_MANAGER) ) {
                appController.AddUpdateManagerApplication();
                LoadApplicationButtons();
            }
        }

        #region Event Handler Tick

        /// <summary>
        /// Tick 0 comes after the default 100 ms and loads everything; in terminal mode it
        /// stretches the interval to 5000, so the agree button appears on tick 1 about 5 seconds
        /// later, else about 100 ms later. The timer then stops.
        /// </summary>
        private void tmrDisclaimerTimeout_Tick(Object sender, EventArgs e) {
            if( tickCount == 0 ) {
                if( appController.IsTerminal )
                    tmrDisclaimerTimeout.Interval = 5000;
                LoadMachineList();
                LoadApplicationButtons();
                // Layout runs after the data loads while the main panel is still hidden behind the
                // disclaimer.
                initMainPanel();
            }
            if( tickCount == 1 ) {
                btnAgreed.Visible = true;
                tmrDisclaimerTimeout.Stop();
            }
            tickCount++;
        }

        #endregion Event Handler Tick

        #region Event Handler Click

        private void btnAgreed_Click(Object sender, EventArgs e) {
            // The colour depth is checked when the user agrees, just before the main panel is
            // shown.
            CheckColorDepth();
            pnlDisclaimer.Visible = false;
            pnlMain.Visible = true;
        }

        /// <summary>
        /// After the user confirms the warning dialog, terminal mode powers the machine off at once
        /// through shutdown.exe with a zero delay; window mode just closes the form.
        /// </summary>
        private void btnShutdown_Click(Object sender, EventArgs e) {
            Image icon = Controller.GetResourceBitmap("Warning.png");
            string title = Controller.GetResourceString("lblImportant").ToUpper();
            string message = Controller.GetResourceString("msgStandStillWarning").ToUpper();
            var captionMessageBox = new frmCaptionMessageBox(title, message, icon, appController.UseSelvodexLayout);
            DialogResult dr = captionMessageBox.ShowDialog();
            if( dr == DialogResult.OK ) {
                if( appController.IsTerminal ) {
                    appController.WriteLogMessage("Shutdown terminal");
                    var processStartInfo = new ProcessStartInfo("shutdown.exe");
                    processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    processStartInfo.Arguments = "-s -t 00";
                    Process.Start(processStartInfo);
                }
                else {
                    appController.WriteLogMessage("Close application");
                    Close();
                }
            }
            else {
                appController.WriteLogMessage("User cancelled shutdown");
            }
        }

        /// <summary>
        /// Wraps around: with 3 rows, Up from row 0 selects row 2.
        /// </summary>
        private void btnUp_Click(Object sender, EventArgs e) {
            if( lstMachines.SelectedIndex > 0 ) {
                lstMachines.SelectedIndex -= 1;
            }
            else {
                lstMachines.SelectedIndex = lstMachines.Items.Count - 1;
            }
        }

        /// <summary>
        /// Wraps around: with 3 rows, Down from row 2 selects row 0; an empty list is left alone.
        /// </summary>
        private void btnDown_Click(Object sender, EventArgs e) {
            if( lstMachines.Items.Count <= 0 ) return;
            if( lstMachines.SelectedIndex < lstMachines.Items.Count - 1 ) {
                lstMachines.SelectedIndex += 1;
            }
            else {
                lstMachines.SelectedIndex = 0;
            }
        }

        private void btnApplication1_Click(Object sender, EventArgs e) {
            RunProcess(appController.Applications.FindAll(IsApplicationVisible)[0], false);
        }

        private void btnApplication2_Click(Object sender, EventArgs e) {
            RunProcess(appController.Applications.FindAll(IsApplicationVisible)[1], false);
        }

        private void btnApplication3_Click(Object sender, EventArgs e) {
            RunProcess(appController.Applications.FindAll(IsApplicationVisible)[2], false);
        }

        private void btnApplication4_Click(Object sender, EventArgs e) {
            RunProcess(appController.Applications.FindAll(IsApplicationVisible)[3], false);
        }

        private void btnApplication5_Click(Object sender, EventArgs e) {
            RunProcess(appController.Applications.FindAll(IsApplicationVisible)[4], false);
        }

        private void btnObroRix_Click(Object sender, EventArgs e) {
            // Exact modifier match: Ctrl alone opens setup, Shift alone starts the configurator,
            // anything else, including Ctrl+Shift, starts the main executable.
            if( ModifierKeys == Keys.Control ) {
                // The cursor is shown only for the dialog in terminal mode and hidden again
                // afterwards.
                if( appController.IsTerminal )
                    Cursor.Show();
                var setup = new frmSetup(appController);
                DialogResult result = setup.ShowDialog();
                if( result == DialogResult.OK ) {
                    // The setup dialog may change layout, machine, application and language
                    // settings, so the panel, both lists and the shutdown caption are rebuilt
                    // after OK.
                    initMainPanel();
                    LoadMachineList();
                    LoadApplicationButtons();
                    btnShutdown.Text = Controller.GetResourceString("btnShutdown").ToUpper();
                }
                if( appController.IsTerminal )
                    Cursor.Hide();
            }
            else if( ModifierKeys == Keys.Shift ) {
                RunProcess(null, true);
            }
            else {
                RunProcess(null, false);
            }
        }

        private void btnMessage_Click(Object sender, EventArgs e) {
            InstallUpdateManager();
        }

        /// <summary>
        /// The small version label acts as a hidden entry: after the code dialog returns OK it
        /// starts the shell and, if configured, an on-screen keyboard, either a custom path or the
        /// system one.
        /// </summary>
        private void lblHiddenTarget_Click(Object sender, EventArgs e) {
            var cc = new frmCodeCheck(appController.UseSelvodexLayout);
            if( cc.ShowDialog() == DialogResult.OK ) {
                var explorer = new LApplication {Description = "explorer", Path = @"c:\windows\explorer.exe"};
                RunProcess(explorer, false);
                if( appController.DisplayOsk ) {
                    var keyboard = new LApplication {
                        Description = "keyboard",
                        Path = appController.UseCustomOsk ? appController.CustomOskPath : @"c:\windows\system32\osk.exe"
                    };
                    RunProcess(keyboard, false);
                }
            }
        }
        #endregion Event Handler Click

        #region Event Handler Change

        /// <summary>
        /// Shows the untruncated name of the selected machine, since list rows may be cut to 22 or
        /// 30 characters.
        /// </summary>
        private void lstMachines_SelectedIndexChanged(Object sender, EventArgs e) {
            if( lstMachines.SelectedIndex == -1 )
                return;
            int index = lstMachines.SelectedIndex;
            lblFullMachineName.Text = appController.Machines.FindAll(IsMachineVisible)[index].Name;
        }

        /// <summary>
        /// Changing the category refilters the machine list and selects its first row.
        /// </summary>
        private void cmbLabels_SelectedIndexChanged(Object sender, EventArgs e) {
            FillMachineList();
        }
        #endregion Event Handler Change

        #region Event Handler Tick

        /// <summary>
        /// Runs every 5000 ms while the main panel is visible and no launch is pending; it stops
        /// for good once the update manager exists or an installer is found.
        /// </summary>
        private void tmrUpdateManager_Tick(Object sender, EventArgs e) {
            if( !pnlMain.Visible )
                return;
            if( formDeactivated )
                return;
            if( File.Exists(Controller.PATH_UPDATE_MANAGER) ) {
                tmrUpdateManager.Enabled = false;
            }
            else {
                DriveInfo updateManagerDrive = null;
                // Only the first ready removable drive whose name does not contain "C:" is
                // searched; other removable drives are ignored on this tick.
                foreach( DriveInfo driveInfo in DriveInfo.GetDrives() ) {
                    if( driveInfo.IsReady && driveInfo.DriveType == DriveType.Removable ) {
                        if( driveInfo.Name.ToUpper().IndexOf("C:") >= 0 ) {
                            continue;
                        }
                        updateManagerDrive = driveInfo;
                        break;
                    }
                }
                if( updateManagerDrive == null )
                    return;
                FileInfo[] allFiles = updateManagerDrive.RootDirectory.GetFiles("*.exe");
                foreach( FileInfo file in allFiles ) {
                    if( file.Name.ToLower() == "install-updatemanager.exe" ) {
                        // For a root directory DirectoryName already ends in a backslash, e.g.
                        // "E:\", so no separator is added here, unlike the folder search below.
                        updateManagerPath = file.DirectoryName + file.Name;
                        btnMessage.Text = Controller.GetResourceString("msgUpdateManagerAvailable");
                        btnMessage.Visible = true;
                        tmrUpdateManager.Enabled = false;
                        break;
                    }
                }
                if( btnMessage.Visible )
                    return;
                // The drive converts to its name, e.g. "E:\", giving "E:\software".
                string path = updateManagerDrive + @"software";
                if( Directory.Exists(path) ) {
                    string[] directoryFiles = Directory.GetFiles(path, "*.exe");
                    foreach( var directoryFile in directoryFiles ) {
                        FileInfo file = new FileInfo(directoryFile);
                        if( file.Name.ToLower() == "install-updatemanager.exe" ) {
                            updateManagerPath = file.DirectoryName + @"\" + file.Name;
                            btnMessage.Text = Controller.GetResourceString("msgUpdateManagerAvailable");
                            btnMessage.Visible = true;
                            tmrUpdateManager.Enabled = false;
                            break;
                        }
                    }
                }
            }
        }
        #endregion Event Handler Tick

        /// <summary>
        /// Five application buttons exist, so with 5 or more visible applications there is no free
        /// slot and only a notice is shown.
        /// </summary>
        private void InstallUpdateManager() {
            String message = Controller.GetResourceString("msgCannotAddUpdateManager");
            int appCounter = 0;
            for( int appIndex = 0; appIndex < appController.Applications.Count; appIndex++ ) {
                if( appController.Applications[appIndex].Visible )
                    appCounter++;
            }
            if( appCounter >= 5 ) {
                var ms = new frmMessageBox(message, false, appController.UseSelvodexLayout);
                ms.ShowDialog();
            }
            else {
                message = Controller.GetResourceString("msgInstallUpdateManager");
                frmMessageBox msgBox = new frmMessageBox(message, true, appController.UseSelvodexLayout);
                // The file is checked again after the user confirms, since the removable drive may
                // have been taken out since the scan.
                if( msgBox.ShowDialog() == DialogResult.OK ) {
                    if( !File.Exists(updateManagerPath) ) {
                        message = Controller.GetResourceString("msgFileNotFound");
                        msgBox = new frmMessageBox(message, false, appController.UseSelvodexLayout);
                        msgBox.ShowDialog();
                    }
                    else {
                        Process.Start(updateManagerPath, "/silent");
                        btnMessage.Visible = false;
                        // The install runs on its own; the next activation checks its result
                        // through AddUpdateManagerButton.
                        flgCheckForUpdateManagerInstallation = true;
                    }
                }
            }
        }

        private void pctLanguage_Click(object sender, EventArgs e) {
            frmLanguages languageForm = new frmLanguages(appController.UseSelvodexLayout);
            languageForm.SelectedLanguage = appController.Language;
            DialogResult selection = languageForm.ShowDialog();
            // Nothing happens on cancel or when the same language is picked; otherwise the
            // captions and flag are refreshed after the controller switches culture, and the
            // choice is saved.
            if( selection == DialogResult.OK && languageForm.SelectedLanguage != appController.Language ) {
                appController.Language = languageForm.SelectedLanguage;
                appController.SetCultureInfo();
                setLabelCulture();
                setLanguageBitmap();
                appController.Save();
            }
        }

        /// <summary>
        /// Reads ClientID first from the plain registry path and then from the Wow6432Node path;
        /// Registry.GetValue gives null only when the key itself is missing, so a key without the
        /// value yields the nine-zero default.
        /// </summary>
        private void GetTeamviewerID() {
            string registryLocation = "";
            string id = "";
            string noWow6432 = @"HKEY_LOCAL_MACHINE\SOFTWARE\TeamViewer\Version7";
            string onWow6432 = @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\TeamViewer\Version7";

            if (Registry.GetValue(noWow6432, "ClientID", "000000000") == null) {
                if (Registry.GetValue(onWow6432, "ClientID", "000000000") != null) {
                    registryLocation = onWow6432;
                }
            }
            else {
                registryLocation = noWow6432;
            }

            if (registryLocation != "") {
                id = Registry.GetValue(registryLocation, "ClientID", "000000000").ToString();
                // Groups nine digits in threes, e.g. "123456789" becomes "123 456789" and then
                // "123 456 789".
                id = id.Insert(3, " ");
                id = id.Insert(7, " ");
            }
            else {
                id = "000 000 000";
            }

            lblTeamviewerID.Text = "Support ID: " + id;
        }
    }
}
