/*
 * Runs a configuration dialog that edits working copies of the controller's machine and
 * application lists, while several display settings are written straight to the controller as
 * their controls change. On load it clones both lists and adds any missing built-in application
 * entries as hidden rows. It then binds the two grids and fills the palette and keyboard controls.
 * Selecting a grid row copies that row into the name and path boxes. The add, update, delete and
 * move buttons change the in-memory lists and rebind the grids. The lists reach the controller
 * only through SaveChanges, which refuses more than five visible applications, and closing unsaved
 * asks whether to save or calls controller.Revert().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Loader.Classes;

namespace Loader.Forms
{
    public partial class frmSetup : Form
    {

        #region Variables

        /// <summary>
        /// Shortest accepted name for a machine or application. ValidateTextBox compares it against
        /// trimmed text, while the add handlers compare it against the raw text length.
        /// </summary>
        private const int MIN_CHAR_COUNT = 4;
        /// <summary>
        /// Stays false until DisplayPalette has loaded the controller's values. This keeps the
        /// palette handlers from writing back to the controller or prompting while the controls are
        /// being filled.
        /// </summary>
        private bool paletteInitialized;
        /// <summary>
        /// Shared settings holder that receives the live display settings directly and the two
        /// lists on save.
        /// </summary>
        private readonly Controller controller;
        /// <summary>
        /// Working copy of the controller's applications, built from clones in frmSetup_Load. Row
        /// indexes in dgvApps index straight into this list.
        /// </summary>
        private List<LApplication> applications;
        /// <summary>
        /// Working copy of the controller's machines, built from clones. dgvMachines row indexes
        /// map one to one onto this list.
        /// </summary>
        private List<LMachine> machines;
        /// <summary>
        /// Set only by the Save button before it closes the form, so FormClosing skips its save
        /// prompt on that path.
        /// </summary>
        private bool SettingsSaved;
        /// <summary>
        /// Supplies the hover texts for the icon-only buttons; SetLabelCulture fills them.
        /// </summary>
        private ToolTip tip = new ToolTip();

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the controller reference; every event handler wired in InitializeComponent reads
        /// it later.
        /// </summary>
        public frmSetup(Controller appController)
        {
            this.controller = appController;
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        private void frmSetup_Load(object sender, EventArgs e)
        {
            // With no controller the form stays empty; the lists are never created in that case.
            if (controller == null) return;

            // Shows the cursor while the dialog is open on a terminal; frmSetup_FormClosed hides
            // it again.
            if (controller.IsTerminal) Cursor.Show();

            machines = new List<LMachine>();
            // Clones are edited so that changes made here do not touch the controller's objects
            // until SaveChanges hands the lists over.
            foreach (LMachine m in controller.Machines) machines.Add((LMachine)m.Clone());
            applications = new List<LApplication>();
            foreach (LApplication lApp in controller.Applications) applications.Add((LApplication)lApp.Clone());

            // Runs after cloning because it appends to the working application list and may save
            // it immediately.
            VerifyApplications();

            DisplayMachines();
            DisplayApplications();

            // DisplayPalette must run before any palette change counts as a user edit, since it is
            // the step that sets paletteInitialized.
            DisplayPalette();
            DisplayOskSettings();
            SetLabelCulture();
            // Reset after VerifyApplications, which may already have saved, so the close prompt
            // still appears for anything the user changes later.
            SettingsSaved = false;
        }

        private void frmSetup_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the focused control does.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void frmSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skipped only when btnSave_Click set SettingsSaved before calling Close.
            if (!SettingsSaved)
            {
                DialogResult check = MessageBox.Show(Controller.GetResourceString("msgSaveChanges"),
                                                     Controller.GetResourceString("msgNotice"),
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (check == DialogResult.Yes)
                {
                    // If SaveChanges refuses, for example because six applications are visible,
                    // the close is cancelled and the form stays open for correction.
                    bool succeeded = SaveChanges();
                    if (!succeeded) e.Cancel = true;
                    else DialogResult = DialogResult.OK;
                }
                else
                {
                    // Answering No hands back to the controller. Colors, keyboard and category
                    // settings were written to it live, while the list copies are simply dropped
                    // with the form.
                    controller.Revert();
                }
            }
        }

        private void frmSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with the Cursor.Show in frmSetup_Load for terminal mode.
            if (controller.IsTerminal) Cursor.Hide();
        }

        private void dgvMachines_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is unbound or being rebound, for example during
            // DisplayMachines.
            if (dgvMachines.CurrentRow != null)
            {
                int currentRow = dgvMachines.CurrentRow.Index;
                if (currentRow >= 0)
                {
                    // The row index doubles as the index into machines, because the grid is bound
                    // to that list in order.
                    txtMachineName.Text = machines[currentRow].Name;
                    txtMachinePath.Text = machines[currentRow].Path;
                    txtMachineLabel.Text = machines[currentRow].Label;
                }
                else txtMachineName.Text = txtMachinePath.Text = "-";
            }
        }

        private void btnDeleteMachine_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected; otherwise it removes the entry and rebinds the
            // grid.
            if (dgvMachines.CurrentRow != null)
            {
                int currentRow = dgvMachines.CurrentRow.Index;
                if (currentRow >= 0)
                {
                    machines.RemoveAt(currentRow);
                    DisplayMachines();
                }
            }
        }

        private void btnMoveUpMachine_Click(object sender, EventArgs e)
        {
            // With no current row the index falls back to 0, which can never move up.
            int currentRow = dgvMachines.CurrentRow != null ? dgvMachines.CurrentRow.Index : 0;
            if (currentRow > 0) MoveMachine(currentRow, true);
        }

        private void btnMoveDownMachine_Click(object sender, EventArgs e)
        {
            // With no current row the index falls back to 0, so the first machine is moved when
            // the list has at least two entries. The upper check keeps the last row from moving
            // past the end.
            int currentRow = dgvMachines.CurrentRow != null ? dgvMachines.CurrentRow.Index : 0;
            if ((currentRow >= 0) && (currentRow < machines.Count - 1)) MoveMachine(currentRow, false);
        }

        private void btnAddMachine_Click(object sender, EventArgs e)
        {
            // A path of "-" is what btnBrowseMachine_Click writes after a cancelled or rejected
            // pick.
            if (txtMachinePath.Text.Equals("-"))
            {
                MessageBox.Show(Controller.GetResourceString("msgControlPath"), Controller.GetResourceString("msgError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtMachineName.Text.Length < MIN_CHAR_COUNT)
            {
                MessageBox.Show(Controller.GetResourceString("msgControlName"), Controller.GetResourceString("msgError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var newMachine = new LMachine()
                {
                    Name = txtMachineName.Text,
                    Path = txtMachinePath.Text,
                    Label = txtMachineLabel.Text
                };

                // The version is read from disk at add time; a folder without the expected
                // executable gets "0.0.0".
                newMachine.Version = GetObroRixVersion(newMachine.Path);

                machines.Add(newMachine);
                DisplayMachines();
            }
        }

        private static string GetObroRixVersion(string path)
        {
            var fileName = path + @"\sbguidance.exe";
            if (File.Exists(fileName))
            {
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(fileName);
                return string.Format("{0}.{1}.{2}", version.FileMajorPart, version.FileMinorPart, version.FileBuildPart);
            }
            return "0.0.0";
        }

        private void btnBrowseMachine_Click(object sender, EventArgs e)
        {
            // Replaces the designer's dialog with a fresh instance on each browse, with an
            // executables filter and an all-files filter.
            openFileDialog1 = new OpenFileDialog
                                         {
                                             Title = Controller.GetResourceString("msgChoose"),
                                             Filter = string.Format("{0}|*.exe|{1}|*.*", Controller.GetResourceString("msgExeFiles"), Controller.GetResourceString("msgAllFiles")),
                                             InitialDirectory = @"C:\"
                                         };
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fullFileName = openFileDialog1.FileName;
                string fullFileNameTolower = Path.GetFileName(fullFileName).ToLower();
                // Only a file with that exact name, compared in lower case, is accepted. The
                // stored path is its folder rather than the file, which matches the folder form
                // GetObroRixVersion expects.
                if (fullFileNameTolower.Equals("obrorix.exe"))
                {
                    txtMachinePath.Text = Path.GetDirectoryName(fullFileName);
                    return;
                }
            }
            // Reached on cancel and on any other file name. The "-" marker makes both add and
            // update refuse until a valid folder is picked.
            txtMachinePath.Text = "-";
        }

        private void btnUpdateMachine_Click(object sender, EventArgs e)
        {
            // Unlike the add handler, this applies no name-length check here; ValidateTextBox's
            // button enabling is the only gate on the name.
            if (dgvMachines.CurrentRow != null)
            {
                int currentRow = dgvMachines.CurrentRow.Index;
                if (txtMachinePath.Text.Equals("-"))
                {
                    MessageBox.Show(Controller.GetResourceString("msgControlPath"), Controller.GetResourceString("msgError"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    machines[currentRow].Name = txtMachineName.Text;
                    machines[currentRow].Path = txtMachinePath.Text;
                    machines[currentRow].Label = txtMachineLabel.Text;
                    // The version is re-read because the path may have changed to another
                    // installation.
                    machines[currentRow].Version = GetObroRixVersion(txtMachinePath.Text);

                    // Rebinding resets the selection. Setting CurrentCell afterwards restores it
                    // and fires dgvMachines_CurrentCellChanged, which refills the text boxes from
                    // the updated entry.
                    DisplayMachines();
                    dgvMachines.CurrentCell = dgvMachines.Rows[currentRow].Cells[0];
                }
            }
        }

        private void txtMachineName_TextChanged(object sender, EventArgs e)
        {
            // Recolors the box and enables or disables the add and update buttons on both tabs.
            ValidateTextBox(txtMachineName);
        }

        private void chkUseLabels_CheckedChanged(object sender, EventArgs e)
        {
            // Written to the controller at once, not on save. DisplayMachines also sets this box
            // from the controller, which re-enters this handler with the same value.
            controller.UseCategories = chkUseLabels.Checked;
            txtMachineLabel.Enabled = chkUseLabels.Checked;
        }

        private void btnReadMachinesXml_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Controller.GetResourceString("msgReplaceMachines"), Controller.GetResourceString("msgInformation"), MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
            // Declining leaves the current list untouched.
            if (result == DialogResult.No) return;

            // The file is looked for only next to the running executable.
            string fileName = Application.StartupPath + "\\machines.xml";
            if (!File.Exists(fileName))
            {
                MessageBox.Show(Controller.GetResourceString("msgMachinesXMLNotFound"),
                                Controller.GetResourceString("msgError"), MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            var doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            doc.XmlResolver = null;
            doc.Load(fileName);

            // The "//machine" expression matches machine elements at any depth, not just under the
            // root.
            XmlNodeList machineList = doc.SelectNodes("//machine");
            if (machineList == null || machineList.Count == 0)
            {
                MessageBox.Show(Controller.GetResourceString("msgMachinesXMLEmpty"), Controller.GetResourceString("msgInformation"), MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            // Replaces the whole list; a file without machine elements was refused above.
            machines.Clear();

            foreach (XmlNode node in machineList)
            {
                // Fields are taken by child position, not by element name: the first child is the
                // name and the second is the path. Imported entries get no label or version.
                var machine = new LMachine
                                  {
                                      Name = node.ChildNodes[0].InnerText,
                                      Path = node.ChildNodes[1].InnerText,
                                  };
                machines.Add(machine);
            }
            DisplayMachines();
        }

        private void dgvApps_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgvApps.CurrentRow != null)
            {
                int currentRow = dgvApps.CurrentRow.Index;
                // A negative index falls back to an empty name and the "-" path marker.
                if (currentRow >= 0)
                {
                    txtAppName.Text = applications[currentRow].Description;
                    txtAppPath.Text = applications[currentRow].Path;
                }
                else
                {
                    txtAppName.Text = "";
                    txtAppPath.Text = "-";
                }
            }
        }

        private void dgvApps_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Checkbox clicks stay pending in edit mode until committed. Ending the edit at once
            // pushes the Visible value into the bound application, so ValidateApplicationCount
            // sees it.
            dgvApps.EndEdit();
        }

        private void dgvMachines_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the Visible checkbox straight into the bound machine object, as for the
            // applications grid.
            dgvMachines.EndEdit();
        }

        private void txtAppName_TextChanged(object sender, EventArgs e)
        {
            // Same rule and button toggling as for the machine name box.
            ValidateTextBox(txtAppName);
        }

        private void btnBrowseApp_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog
                                   {
                                       Title = Controller.GetResourceString("msgChoose"),
                                       Filter = string.Format("{0}|*.exe|{1}|*.*", Controller.GetResourceString("msgExeFiles"), Controller.GetResourceString("msgAllFiles")),
                                       InitialDirectory = @"C:\"
                                   };
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Unlike the machine browse, any chosen file is accepted and its full file path is
                // stored, not its folder.
                txtAppPath.Text = openFileDialog1.FileName;
            }
        }

        private void btnUpdateApp_Click(object sender, EventArgs e)
        {
            // Checked first because Visible checkboxes toggled in the grid can push the count over
            // five. In that case nothing is applied until a row is hidden again.
            if (!ValidateApplicationCount()) return;

            if (dgvApps.CurrentRow != null)
            {
                int currentRow = dgvApps.CurrentRow.Index;
                applications[currentRow].Description = txtAppName.Text;
                applications[currentRow].Path = txtAppPath.Text;
                DisplayApplications();
                // Reselects the edited row after the rebind, which also refreshes the text boxes.
                dgvApps.CurrentCell = dgvApps.Rows[currentRow].Cells[0];
            }
        }

        private void btnDeleteApp_Click(object sender, EventArgs e)
        {
            if (dgvApps.CurrentRow != null)
            {
                int currentRow = dgvApps.CurrentRow.Index;
                if (currentRow >= 0)
                {
                    applications.RemoveAt(currentRow);
                    DisplayApplications();
                }

            }
        }

        private void btnAddApp_Click(object sender, EventArgs e)
        {
            if (txtAppPath.Text.Equals("-"))
            {
                MessageBox.Show(Controller.GetResourceString("msgControlPath"), Controller.GetResourceString("msgError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtAppName.Text.Length < MIN_CHAR_COUNT)
            {
                MessageBox.Show(Controller.GetResourceString("msgControlName"), Controller.GetResourceString("msgError"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // New applications start visible, so they count against the five-visible limit
                // straight away.
                var newApp = new LApplication
                                 {
                                     Description = txtAppName.Text,
                                     Path = txtAppPath.Text,
                                     Visible = true
                                 };
                applications.Add(newApp);
                // The candidate is added first and counted with the rest. With five visible
                // already the count becomes six, so the entry is removed again and the grid is
                // left as it was.
                if (!ValidateApplicationCount())
                {
                    applications.Remove(newApp);
                }
                else DisplayApplications();

            }

        }

        private void btnMoveUpApp_Click(object sender, EventArgs e)
        {
            // A missing current row falls back to 0, which is never moved up.
            int currentRow = dgvApps.CurrentRow != null ? dgvApps.CurrentRow.Index : 0;
            if (currentRow > 0) MoveApplication(currentRow, true);
        }

        private void btnMoveDownApp_Click(object sender, EventArgs e)
        {
            int currentRow = dgvApps.CurrentRow != null ? dgvApps.CurrentRow.Index : 0;
            // The same fallback to 0 applies here, so with no selection the first application
            // moves down when there are at least two.
            if ((currentRow >= 0) && (currentRow < applications.Count - 1)) MoveApplication(currentRow, false);
        }

        private void chkDisplayOSK_CheckedChanged(object sender, EventArgs e)
        {
            chkUseCustomOSK.Enabled = chkDisplayOSK.Checked;
            // Hiding the keyboard forces the custom keyboard off. That assignment re-enters
            // chkUseCustomOSK_CheckedChanged, which disables the path controls.
            if (!chkUseCustomOSK.Enabled && chkUseCustomOSK.Checked)
            {
                chkUseCustomOSK.Checked = false;
            }

            // Both flags are written live, so the controller matches the boxes even when the
            // custom box was not changed.
            controller.DisplayOsk = chkDisplayOSK.Checked;
            controller.UseCustomOsk = chkUseCustomOSK.Checked;
        }

        private void chkUseCustomOSK_CheckedChanged(object sender, EventArgs e)
        {
            // The path box and browse button are usable only while a custom keyboard is chosen.
            txtCustomOskPath.Enabled = chkUseCustomOSK.Checked;
            btnBrowseOSK.Enabled = chkUseCustomOSK.Checked;
            controller.UseCustomOsk = chkUseCustomOSK.Checked;
        }

        private void btnBrowseOSK_Click(object sender, EventArgs e)
        {
            openFileDialog1 = new OpenFileDialog
                                                       {
                                                           Title = Controller.GetResourceString("msgChoose"),
                                                           Filter = string.Format("{0}|*.exe", Controller.GetResourceString("msgExeFiles")),
                                                           InitialDirectory = @"C:\"
                                                       };
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCustomOskPath.Text = openFileDialog1.FileName;
                // The picked path goes to the controller at once; cancelling leaves the previous
                // path in place.
                controller.CustomOskPath = openFileDialog1.FileName;
            }
        }

        private void btnSetDateTime_Click(object sender, EventArgs e)
        {
            // Opens the Windows Date and Time control panel through the shell.
            Process.Start("timedate.cpl");
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
            // Refreshes the displayed code whenever the tab strip is clicked, so it is current
            // when the Extra tab is opened.
            GenerateCode();
        }

        private void btnCode_Click(object sender, EventArgs e)
        {
            GenerateCode();
        }

        private void numTextR_ValueChanged(object sender, EventArgs e)
        {
            // Every text-color handler rebuilds the whole color from all three spinners. Red 255,
            // green 0 and blue 0 give an opaque color, since the three-argument FromArgb sets
            // alpha to 255. The spinners' designer maximum keeps each channel within 0 to 255.
            if (!paletteInitialized) return;
            controller.TextColor = Color.FromArgb(Convert.ToInt32(numTextR.Value), Convert.ToInt32(numTextG.Value), Convert.ToInt32(numTextB.Value));
        }

        private void numTextG_ValueChanged(object sender, EventArgs e)
        {
            if (!paletteInitialized) return;
            controller.TextColor = Color.FromArgb(Convert.ToInt32(numTextR.Value), Convert.ToInt32(numTextG.Value), Convert.ToInt32(numTextB.Value));
        }

        private void numTextB_ValueChanged(object sender, EventArgs e)
        {
            if (!paletteInitialized) return;
            controller.TextColor = Color.FromArgb(Convert.ToInt32(numTextR.Value), Convert.ToInt32(numTextG.Value), Convert.ToInt32(numTextB.Value));
        }

        private void numBackgroundR_ValueChanged(object sender, EventArgs e)
        {
            if (!paletteInitialized) return;
            // The background handlers follow the same rule as the text ones, building an opaque
            // color from all three spinner values.
            controller.BackgroundColor = Color.FromArgb(Convert.ToInt32(numBackgroundR.Value),
                Convert.ToInt32(numBackgroundG.Value), Convert.ToInt32(numBackgroundB.Value));
        }

        private void numBackgroundG_ValueChanged(object sender, EventArgs e)
        {
            if (!paletteInitialized) return;
            controller.BackgroundColor = Color.FromArgb(Convert.ToInt32(numBackgroundR.Value),
                Convert.ToInt32(numBackgroundG.Value), Convert.ToInt32(numBackgroundB.Value));
        }

        private void numBackgroundB_ValueChanged(object sender, EventArgs e)
        {
            if (!paletteInitialized) return;
            controller.BackgroundColor = Color.FromArgb(Convert.ToInt32(numBackgroundR.Value),
                Convert.ToInt32(numBackgroundG.Value), Convert.ToInt32(numBackgroundB.Value));
        }

        private void chkUseBackgroundImage_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded so the load-time assignment in DisplayPalette does not write back.
            if (!paletteInitialized) return;
            controller.UseBackgroundImage = chkUseBackgroundImage.Checked;
        }

        private void chkSelvodexLayout_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded so the load-time assignment does not open the prompt below.
            if (!paletteInitialized) return;
            controller.UseSelvodexLayout = chkSelvodexLayout.Checked;

            string msg = Controller.GetResourceString("msgUseDefaultColors");
            string msgTitle = Controller.GetResourceString("lblConfiguration");

            // The layout flag is stored whether or not the user accepts the preset colors.
            DialogResult result = MessageBox.Show(msg, msgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (controller.UseSelvodexLayout)
                {
                    // Because paletteInitialized is true, each assignment fires its ValueChanged
                    // handler. The controller's colors are therefore rewritten channel by channel,
                    // and the final color holds once all six spinners are set.
                    numTextR.Value = 255;
                    numTextG.Value = 255;
                    numTextB.Value = 255;
                    numBackgroundR.Value = 189;
                    numBackgroundG.Value = 39;
                    numBackgroundB.Value = 22;
                }
                else
                {
                    // Preset used when the layout is switched off; the text stays at 255 on all
                    // channels as in the other preset.
                    numTextR.Value = 255;
                    numTextG.Value = 255;
                    numTextB.Value = 255;
                    numBackgroundR.Value = 0;
                    numBackgroundG.Value = 102;
                    numBackgroundB.Value = 153;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveChanges())
            {
                // The backup is made only on this path and not when saving from the close prompt.
                controller.CreateBackup();
                // Set before Close so that frmSetup_FormClosing does not ask again.
                SettingsSaved = true;
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion EventHandlers

        #region Helpers

        private void VerifyApplications()
        {
            bool changed = false;
            // Each entry is "description|path". The part after the pipe is matched against
            // existing paths and the part before it names the added entry.
            string[] vncApps = new[]
                                   {
                                       "Machine Manager|C:\\Program Files\\ObroRix Machine Manager\\Machine Manager.exe",
                                       "Perceel Manager 2|C:\\Program Files\\ObroRix Perceel Manager\\Perceel Manager.exe",
                                       "Base Manager 2|C:\\Program Files\\ObroRix Base Manager\\Base Manager.exe"
                                   };

            foreach (string vncApp in vncApps)
            {
                bool appFound = false;
                foreach (LApplication lApplication in applications)
                {
                    // Paths are compared case-insensitively, so an entry that differs only in
                    // letter case counts as present.
                    if (lApplication.Path.ToLower() == vncApp.Split('|')[1].ToLower())
                    {
                        appFound = true;
                        break;
                    }
                }

                if (!appFound)
                {
                     var lApp = new LApplication()
                                    {
                                        Description = vncApp.Split('|')[0],
                                        Path = vncApp.Split('|')[1],
                                        Visible = false
                                    };
                    applications.Add(lApp);
                    changed = true;
                }
            }

            // Saves only when something was added. SaveChanges can still refuse and show its
            // message if more than five applications were already visible.
            if (changed) SaveChanges();

            DisplayApplications();
        }

        private void MoveMachine(int current, bool up)
        {
            // Remove-then-insert swaps with the neighbour. For [A,B,C] with current 1 and up,
            // removing B gives [A,C] and inserting at 0 gives [B,A,C]. Moving down gives [A,C,B].
            // Callers keep newIndex in range.
            var currentMachine = machines[current];
            machines.RemoveAt(current);
            int newIndex = up ? current - 1 : current + 1;
            machines.Insert(newIndex, currentMachine);
            DisplayMachines();
            // Reselects the moved machine after the rebind, so repeated clicks keep moving the
            // same entry.
            dgvMachines.CurrentCell = dgvMachines.Rows[newIndex].Cells[0];
        }

        private void MoveApplication(int current, bool up)
        {
            // Same remove-then-insert swap as MoveMachine, applied to the application list and
            // grid.
            var currentApp = applications[current];
            applications.RemoveAt(current);
            int newIndex = up ? current - 1 : current + 1;
            applications.Insert(newIndex, currentApp);
            DisplayApplications();
            dgvApps.CurrentCell = dgvApps.Rows[newIndex].Cells[0];
        }

        /// <summary>
        /// Predicate for List.FindAll in ValidateApplicationCount.
        /// </summary>
        private static bool IsVisible(LApplication obj)
        {
            return obj.Visible;
        }

        private void ValidateTextBox(Control textBox)
        {
            // The text is trimmed before counting, so "  abc " counts as 3 characters and is
            // rejected. All four add and update buttons on both tabs follow whichever box changed
            // last.
            if ((textBox.Text == null) || (textBox.Text.Trim().Length < MIN_CHAR_COUNT))
            {
                textBox.BackColor = Color.MistyRose;
                textBox.ForeColor = Color.Maroon;
                btnUpdateApp.Enabled = false;
                btnUpdateMachine.Enabled = false;
                btnAddApp.Enabled = false;
                btnAddMachine.Enabled = false;
            }
            else
            {
                textBox.BackColor = Color.PaleGreen;
                textBox.ForeColor = Color.DarkGreen;
                btnUpdateApp.Enabled = true;
                btnUpdateMachine.Enabled = true;
                btnAddApp.Enabled = true;
                btnAddMachine.Enabled = true;
            }
        }

        private bool ValidateApplicationCount()
        {
            // Only visible entries count. Six visible entries fail with a message, while any
            // number of hidden ones are allowed.
            if (applications.FindAll(IsVisible).Count > 5)
            {
                MessageBox.Show(Controller.GetResourceString("msg5Applications"), Controller.GetResourceString("msgNotice"), MessageBoxButtons.OK,
                       MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        private void GenerateCode()
        {
            // The code comes from Controller's static GenerateCode; this form only shows it.
            lblCode.Text = Controller.GenerateCode();
        }

        private bool SaveChanges()
        {
            //Validations
            if (ValidateApplicationCount())
            {
                 // The working lists themselves are handed over rather than copies, so later edits
                 // in this form act on the controller's lists too.
                 controller.Machines = machines;
                 controller.Applications = applications;
                 controller.Save();
                 return true;
            }
            // When the count check fails, the check has already shown its message and nothing is
            // written.
            return false;
        }

        private void DisplayMachines()
        {
            // Clearing the binding first makes the grid re-read the list, because List<T> raises
            // no change notifications when items are added, removed or reordered.
            dgvMachines.DataSource = null;
            if (machines.Count > 0)
            {
                dgvMachines.DataSource = machines;
                // Binding auto-generates columns. Clearing them right after replaces them with the
                // explicit set below, and its order is the display order.
                dgvMachines.Columns.Clear();
                dgvMachines.Columns.Add(new DataGridViewTextBoxColumn
                                            {
                                                DataPropertyName = "Name",
                                                HeaderText = Controller.GetResourceString("lblHeaderMachine"),
                                                ReadOnly = true,
                                                Width = 150
                                            });

                dgvMachines.Columns.Add(new DataGridViewTextBoxColumn
                {
                    DataPropertyName = "Label",
                    HeaderText = "Label",
                    ReadOnly = true,
                    Width = 100
                });

                dgvMachines.Columns.Add(new DataGridViewTextBoxColumn()
                                            {
                                                DataPropertyName = "Version",
                                                HeaderText = Controller.GetResourceString("lblHeaderVersion"),
                                                ReadOnly = true,
                                                Width = 50,
                                                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter }
                                            }
                );
                // The only editable column; its edits are committed by
                // dgvMachines_CellContentClick.
                dgvMachines.Columns.Add(new DataGridViewCheckBoxColumn()
                                            {
                                                DataPropertyName = "Visible",
                                                HeaderText = Controller.GetResourceString("lblHeaderAvailable"),
                                                Width = 75
                                            }
                );
                // The hidden columns keep these properties bound without showing them.
                dgvMachines.Columns.Add(new DataGridViewTextBoxColumn
                                            {
                                                DataPropertyName = "Path",
                                                Visible = false
                                            }
                );
                dgvMachines.Columns.Add(new DataGridViewTextBoxColumn
                                            {
                                                DataPropertyName = "Comment",
                                                Visible = false
                                            }
                );
            }
            // Runs even when the list is empty, keeping the category box and label field in step
            // with the controller.
            chkUseLabels.Checked = controller.UseCategories;
        }

        private void DisplayApplications()
        {
            dgvApps.DataSource = null;
            // With an empty list the grid stays unbound and shows no columns.
            if (applications.Count > 0)
            {
                dgvApps.DataSource = applications;
                dgvApps.Columns.Clear();

                dgvApps.Columns.Add(new DataGridViewTextBoxColumn
                                        {
                                            DataPropertyName = "Description",
                                            HeaderText = Controller.GetResourceString("lblHeaderApplication"),
                                            ReadOnly = true,
                                            Width = 200
                                        }
                );
                // The only editable column. Toggling it changes the visible count that
                // ValidateApplicationCount checks.
                dgvApps.Columns.Add(new DataGridViewCheckBoxColumn
                                        {
                                            DataPropertyName = "Visible",
                                            HeaderText = Controller.GetResourceString("lblHeaderAvailable"),
                                            Width = 75
                                        }
                );
                dgvApps.Columns.Add(new DataGridViewTextBoxColumn
                                        {
                                            DataPropertyName = "Path",
                                            Visible = false
                                        }
                );
                dgvApps.Columns.Add(new DataGridViewTextBoxColumn
                                        {
                                            DataPropertyName = "Arguments",
                                            Visible = false
                                        }
                );
            }
        }

        private void DisplayPalette()
        {
            // Each channel byte converts implicitly to the spinner's decimal value. The handlers
            // fire but return early because paletteInitialized is still false.
            numTextR.Value = controller.TextColor.R;
            numTextG.Value = controller.TextColor.G;
            numTextB.Value = controller.TextColor.B;
            numBackgroundR.Value = controller.BackgroundColor.R;
            numBackgroundG.Value = controller.BackgroundColor.G;
            numBackgroundB.Value = controller.BackgroundColor.B;
            chkUseBackgroundImage.Checked = controller.UseBackgroundImage;
            // Set while still uninitialized, so chkSelvodexLayout_CheckedChanged neither stores
            // the value nor shows its prompt.
            chkSelvodexLayout.Checked = controller.UseSelvodexLayout;
            // From here on, every palette control change is written to the controller.
            paletteInitialized = true;
        }

        private void DisplayOskSettings()
        {
            // Set before the custom flag because its handler may disable and clear the custom
            // keyboard box.
            chkDisplayOSK.Checked = controller.DisplayOsk;
            chkUseCustomOSK.Checked = controller.UseCustomOsk;
            // The path is shown only when a custom keyboard is active; otherwise the box keeps its
            // previous text.
            if (chkUseCustomOSK.Checked) txtCustomOskPath.Text = controller.CustomOskPath;
        }

        private void SetLabelCulture()
        {
            // Replaces the designer texts with localized resource strings, including hover texts
            // for the icon-only buttons.
            this.Text = Controller.GetResourceString("lblConfiguration");
            tabMachines.Text = Controller.GetResourceString("lblMachines");
            tabApps.Text = Controller.GetResourceString("lblApps");
            tabExtra.Text = Controller.GetResourceString("lblExtra");
            btnSave.Text = Controller.GetResourceString("btnSave");
            lblSecretCode.Text = Controller.GetResourceString("lblSecretCode");
            label1.Text = Controller.GetResourceString("lblTextColor");
            label5.Text = Controller.GetResourceString("lblBackgroundColor");
            chkUseBackgroundImage.Text = Controller.GetResourceString("lblUseBackgroundImage");
            chkDisplayOSK.Text = Controller.GetResourceString("lblDisplayKeyboard");
            chkUseCustomOSK.Text = Controller.GetResourceString("lblUseCustomKeyboard");
            groupBox2.Text = Controller.GetResourceString("lblSecretCodeAccess");
            groupBox1.Text = Controller.GetResourceString("lblCustomColors");
            btnReadMachinesXml.Text = Controller.GetResourceString("lblImportMachinesXml");
            tip.SetToolTip(btnMoveUpMachine, Controller.GetResourceString("lblUp"));
            tip.SetToolTip(btnMoveDownMachine, Controller.GetResourceString("lblDown"));
            tip.SetToolTip(btnDeleteMachine, Controller.GetResourceString("lblDelete"));
            tip.SetToolTip(btnUpdateMachine, Controller.GetResourceString("lblApply"));
            tip.SetToolTip(btnAddMachine, Controller.GetResourceString("lblAdd"));
            tip.SetToolTip(btnBrowseMachine, Controller.GetResourceString("lblBrowse"));
            tip.SetToolTip(btnMoveUpApp, Controller.GetResourceString("lblUp"));
            tip.SetToolTip(btnMoveDownApp, Controller.GetResourceString("lblDown"));
            tip.SetToolTip(btnDeleteApp, Controller.GetResourceString("lblDelete"));
            tip.SetToolTip(btnUpdateApp, Controller.GetResourceString("lblApply"));
            tip.SetToolTip(btnAddApp, Controller.GetResourceString("lblAdd"));
            tip.SetToolTip(btnBrowseApp, Controller.GetResourceString("lblBrowse"));
            tip.SetToolTip(btnCode, Controller.GetResourceString("lblRefresh"));
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts; the ToolTip in tip was created outside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
