/*
 * Opens a unit file and a game text file, remembers their paths in the registry, and shows units
 * either in a read-only list with a detail pane or in the browser form. OpenMenuItem_Click has to
 * succeed before the Viewer and Browser items are enabled, because both rely on the UnitRecord,
 * class names, movement types and element array it loads. While the browser is open, this window
 * drives its Save and Save As, asks it whether to save on close, and reopens the unit file once
 * the browser has closed.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace SR2020
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml: opens the unit file and the game text file, hands
    /// them to the browser, whose Save and Save As are on this window's menu, and lists the units
    /// in the viewer.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The last paths chosen are stored as the UnitFile and TextFile values under the Files
        /// subkey of this key.
        /// </summary>
        const string constsAppKey = "Software\\SR2020";
        const string constsFilesKey = "Files";
        const string constsUnitFileTag = "UnitFile";
        const string constsTextFileTag = "TextFile";

        private CRegistryKey m_cRegistry;
        private string m_sUnitFile;
        private UnitRecord m_UnitsFile;
        private ClassFile m_ListClasses;
        private MovementTypesFile m_MoveTypes;
        private UnitRecord.UnitElement[] m_UnitElementArray;
        private MultiColumnForm m_Browser;

        public MainWindow()
        {
            InitializeComponent();
            m_cRegistry = new CRegistryKey(constsAppKey, false);
        }

        private void OpenMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The dialogs offer the files that were opened last time
            RegistryKey cKey = m_cRegistry.CreateSubKey(constsFilesKey);
            string sUnitFile = AskForFile("Open the unit file", m_cRegistry.GetValueStr(cKey, constsUnitFileTag, ""));
            // The text file is asked for only after a unit file was picked, so cancelling either
            // dialog leaves sTextFile null and nothing is stored or loaded.
            string sTextFile = (sUnitFile == null) ? null : AskForFile("Open the game text file", m_cRegistry.GetValueStr(cKey, constsTextFileTag, ""));
            if (sTextFile != null)
            {
                m_cRegistry.SetValue(cKey, constsUnitFileTag, sUnitFile);
                m_cRegistry.SetValue(cKey, constsTextFileTag, sTextFile);
            }
            // The key is closed before the early return, so cancelling does not leave it open.
            cKey.Close();
            if (sTextFile == null) return;

            UnitRecord cUnits = new UnitRecord(sUnitFile);
            ClassFile cClasses = new ClassFile(sTextFile);
            // An invalid file ends the handler here, before the current m_UnitsFile is closed, so
            // the units already loaded stay in use.
            if (!cUnits.IsValid || !cClasses.IsValid) return;
            MovementTypesFile cMoveTypes = new MovementTypesFile(sTextFile);
            // The browser and the viewer name the units' classes and movement types from these
            if (cClasses.Count == 0 || cMoveTypes.Count == 0)
            {
                MessageBox.Show(this, string.Format("No class names or movement types in {0}.", sTextFile), "File Open Error");
                return;
            }

            if (m_UnitsFile != null) m_UnitsFile.Close();
            m_UnitsFile = cUnits;
            m_ListClasses = cClasses;
            m_MoveTypes = cMoveTypes;
            m_sUnitFile = sUnitFile;
            // The array is passed by ref, so this call can replace it to match the new file.
            m_UnitsFile.AllocateUnitElementArray(ref m_UnitElementArray);
            // The old list entries hold record indexes into the previous file.
            UnitListBox.Items.Clear();
            ViewerMenuItem.IsEnabled = true;
            BrowserMenuItem.IsEnabled = true;
        }

        private string AskForFile(string sTitle, string sPathname)
        {
            OpenFileDialog cDialog = new OpenFileDialog();
            cDialog.Title = sTitle;
            cDialog.FileName = sPathname;
            // ShowDialog returns a nullable bool, and only true counts as a choice; cancelling or
            // closing the dialog gives null.
            return (cDialog.ShowDialog(this) == true) ? cDialog.FileName : null;
        }

        private void BrowserMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The browser's Save replaces the file that the listed units point into.
            // Its FormClosing enables these again.
            UnitListBox.Items.Clear();
            OpenMenuItem.IsEnabled = false;
            ViewerMenuItem.IsEnabled = false;
            BrowserMenuItem.IsEnabled = false;
            m_Browser = new MultiColumnForm(m_ListClasses, m_UnitsFile, m_UnitElementArray, this);
            m_Browser.FormClosed += Browser_FormClosed;
            m_Browser.Show();
        }

        private void Browser_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Window_Closing only asks the browser to save while this field is set.
            m_Browser = null;
            // The browser has closed the UnitRecord it was handed (or the one its Save went on
            // with), so the file is opened again as it is now.
            m_UnitsFile = new UnitRecord(m_sUnitFile);
        }

        private void ViewerMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // One entry a unit, in file order, read anew each time
            UnitListBox.Items.Clear();
            // The loop tests for the end after adding an entry, so the last record of the section
            // is still listed.
            m_UnitsFile.GetRecord(m_UnitsFile.nFirstRecordIndex);
            while (true)
            {
                // Only records that are unit records and have more fields than the threshold get
                // an entry.
                if (m_UnitsFile.Count > MultiColumnForm.UNIT_ELEMENT_THRESHOLD && m_UnitsFile.IsUnitRecord())
                    UnitListBox.Items.Add(new UnitDisplayItem(m_UnitsFile.GetString(UnitRecord.const_nUnitName), m_UnitsFile.nCurrentLineIndex));
                if (m_UnitsFile.bEOF || m_UnitsFile.nCurrentLineIndex == m_UnitsFile.nEndOfSection)
                    break;
                m_UnitsFile.GetNextRecord();
            }
        }

        private void UnitListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UnitDisplayItem cItem = UnitListBox.SelectedItem as UnitDisplayItem;
            UnitTextBox.Text = "";
            // Clearing the list leaves nothing picked
            if (cItem == null) return;

            // PopulateRecord fills nUnitID, szUnitName, nUnitClass and nMoveType, which the header
            // line reads.
            m_UnitsFile.GetRecord(cItem.nRecordIndex);
            m_UnitsFile.PopulateRecord();
            StringBuilder sText = new StringBuilder();
            sText.AppendFormat("ID: {0}\nName: {1}\nClass: {2}\nMove Type: {3}\n", m_UnitsFile.nUnitID, m_UnitsFile.szUnitName,
                m_ListClasses[m_UnitsFile.nUnitClass], m_MoveTypes[m_UnitsFile.nMoveType]);
            // Each used element is listed by its own text, except the four already shown in the
            // header.
            for (int i = 0; i < m_UnitElementArray.Length; i++)
            {
                if (!m_UnitElementArray[i].bUnused && i != UnitRecord.const_nUnitID && i != UnitRecord.const_nUnitName
                    && i != UnitRecord.const_nUnitClass && i != UnitRecord.const_nMoveType)
                    sText.AppendFormat("{0}: {1}\n", m_UnitElementArray[i], m_UnitsFile.GetString(i));
            }
            UnitTextBox.Text = sText.ToString();
        }

        private void FileSaveMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // The Save items are disabled only when Save reports success; after a failure they
            // stay available.
            if (m_Browser.Save(m_sUnitFile, false))
                DisableSave();
        }

        private void FileSaveAsMenuItem_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog cDialog = new SaveFileDialog();
            cDialog.FileName = m_sUnitFile;
            // Because of short-circuiting, Save is not tried when the dialog is cancelled.
            if (cDialog.ShowDialog(this) != true || !m_Browser.Save(cDialog.FileName, false)) return;

            // The new path and the registry value change only after the save succeeded.
            m_sUnitFile = cDialog.FileName;
            RegistryKey cKey = m_cRegistry.CreateSubKey(constsFilesKey);
            m_cRegistry.SetValue(cKey, constsUnitFileTag, m_sUnitFile);
            cKey.Close();
            DisableSave();
        }

        private void DisableSave()
        {
            // Nothing in this window enables these two items again.
            FileSaveMenuItem.IsEnabled = false;
            FileSaveAsMenuItem.IsEnabled = false;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Cancel in the browser's prompt keeps both windows open
            if (m_Browser != null && !m_Browser.PromptForSave())
                e.Cancel = true;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // This runs only if Window_Closing did not cancel the close.
            m_cRegistry.CloseKey();
        }
    }
}
