/*
 * Lists the unit records of a UnitRecord file in a sortable ListView, narrowed by radio-button
 * filters, and lets one row be edited before the file is rewritten. Each filter button runs
 * radioButton_CheckedChanged, which resets the filter fields, maps the button label to a class
 * index with LookupClass, unchecks the other groups and sets class, bounds or element tests. It
 * then calls Query, which sizes the progress bar with PreviewRecords and keeps each record that
 * FilterClass passes. Saved edits and deletions are marked in each row's ImageIndex as IS_EDITED
 * or IS_DELETED, and Save copies the file line by line, merging those rows in ID order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace SR2020 {
    public partial class MultiColumnForm : Form {

        /// <summary>
        /// Class indices into m_ListClasses: 0 to 21 come from the class file, and 22 to 41 are
        /// names appended in MultiColumnForm_Load, so LookupClass on a button label returns one of
        /// these values. ALL_CLASSES (42) makes FilterClass pass every record, and INVALID_CLASS,
        /// INVALID_LINE and INVALID_ELEMENT all use -1 as the "none" value.
        /// </summary>
        const int constClassFacilities = 21;
        const int constAmphib = 22;     // These constants refer to new radio buttons and
        const int constAirDrop = 23;    // MUST be checked if the group of buttons changes
        const int constAmphibious = 24; 
        const int constLand = 25;
        const int constAir = 26;
        const int constSea = 27;
        const int constICBM = 28;
        const int constNukes = 29;
        const int constDirectFire = 30;
        const int constLandLaunched = 31;
        const int constAirLaunched = 32;
        const int constSeaLaunched = 33;
        const int constSubLaunched = 34;
        const int constUrban = 35;
        const int constIndustrial = 36;
        const int constMilitary = 37;
        const int constNaval = 38;
        const int constBase = 39;
        const int constTransportHelo = 40;
        const int constNavalAir =41;
        const int MAX_CLASSES = 42;
        const int ALL_CLASSES = 42;
        const int INVALID_CLASS = -1;
        const int INVALID_LINE = -1;
        /// <summary>
        /// These marks are written into a row's ImageIndex, which otherwise holds the record's line
        /// index from Query or the write count from Save; Save reads them to replace or drop file
        /// lines.
        /// </summary>
        const int IS_EDITED = -1;
        const int IS_DELETED = 0;
        const int INVALID_ELEMENT = -1;
        internal const int UNIT_ELEMENT_THRESHOLD = 15;      // Unit elements start here
        /// <summary>
        /// Booleans are lower-cased before they are compared with these, so "True", "TRUE" and
        /// "true" all match and any other text counts as false.
        /// </summary>
        const string TRUE = "true";
        const string FALSE = "false";
		/// <summary>
		/// GetNewID returns this when it finds no free ID; EditColumn_DoubleClick and
		/// EditText_KeyDown test for it before they treat the label as a number.
		/// </summary>
		const string UNKNOWN = "Unknown";

		/// <summary>
		/// Class names indexed by class ID; button labels must equal these entries for LookupClass
		/// to find them.
		/// </summary>
		private ClassFile m_ListClasses;
		private ListViewColumnSorter m_lvwColumnSorter;
		private UnitRecord m_UnitsFile;
		/// <summary>
		/// One element per column: column i of listView and subitem i of each row hold element i,
		/// so this array is indexed by column position throughout.
		/// </summary>
		private UnitRecord.UnitElement[] m_UnitElementArray;
		private MainWindow m_ParentWin;
		
		/// <summary>
		/// Filter state read by FilterClass. It holds an exact class or INVALID_CLASS, inclusive
		/// class bounds or INVALID_CLASS, and an element index whose value is compared with
		/// m_sFilterValue by the element's data type. The last flag inverts the string, int and
		/// float tests. ResetQuery sets all of them back to none.
		/// </summary>
		private int m_nFilterClassID;
		private int m_nFilterClassIDLowerBound;
		private int m_nFilterClassIDUpperBound;
		private int m_nFilterElement;
		private string m_sFilterValue;
		private bool m_bFilterNegate;

        /// <summary>
        /// Data types of the editor rows, in the same order as the m_ColumnList items, so
        /// EditText_KeyDown can look up a type by the selected row index.
        /// </summary>
        private List<UnitRecord.eDatatype> m_DataTypeList;

        /// <summary>
        /// The editor list and its cell text box. m_ColumnList is non-null only while a row is
        /// being edited, and MultiColumnForm_KeyDown checks this before it allows a deletion.
        /// </summary>
        private ListView m_ColumnList;
        private TextBox m_EditText;
		/// <summary>
		/// Set when an editor cell is committed; Query and Save clear it, and PromptForSave asks
		/// before a reload or close while it is set.
		/// </summary>
		private bool m_bDirty;
        /// <summary>
        /// The editor row being edited, or -1 when the text box is not in use. m_sOriginalText
        /// keeps that cell's text so it can be restored or checked for changes, and m_nSourceRow is
        /// the listView row being edited.
        /// </summary>
        private int m_nEditSelection;
        private string m_sOriginalText;
        private int m_nSourceRow;

        // constructors

        public MultiColumnForm(ClassFile ListClasses, UnitRecord UnitRecord, UnitRecord.UnitElement[] UnitElementArray, MainWindow ParentWin) {
            // Controls must exist before any handler or field below touches them; ResetQuery
            // leaves every filter at none until MultiColumnForm_Shown picks class 0.
            InitializeComponent();

            ResetQuery();
            m_nEditSelection = -1;
            m_sOriginalText = "";
            m_nSourceRow = -1;
            m_bDirty = false;
            m_ColumnList = null;
            m_EditText = null;
            m_DataTypeList = null;

            m_ListClasses = ListClasses;
			m_UnitsFile = UnitRecord;
			m_UnitElementArray = UnitElementArray;
			m_ParentWin = ParentWin;

            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            m_lvwColumnSorter = new ListViewColumnSorter();
            // The designer sets Sorting to Ascending, so rows added later are also placed by this
            // sorter.
            this.listView.ListViewItemSorter = m_lvwColumnSorter;
        }

		// Event Handlers

        private void MultiColumnForm_Load(object sender, EventArgs e) {
            ColumnHeader ch;

            // Each column starts at width 0 and stays hidden until Query widens the columns of
            // used elements. ImageIndex records the element index that listView1_ColumnClick uses
            // to pick a compare method.
            int count = -1;

            foreach (UnitRecord.UnitElement element in m_UnitElementArray) {
                count++;
                ch = new ColumnHeader();
                ch.Text = element.ToString();
                ch.ImageIndex = count;
                ch.Width = 0;
                this.listView.Columns.Add(ch);

            }
            this.listView.View = View.Details;

			// Add manual names
			if (m_ListClasses.Count < constAmphibious) {
				m_ListClasses[6] = "Land Transports";
				m_ListClasses[14] = "Air Transports";
				m_ListClasses[20] = "Sea Transports";
				m_ListClasses[8] = "All Missiles";
				m_ListClasses[constClassFacilities] = "All Facilities";
				m_ListClasses.Add("Amphib");		// 22
				m_ListClasses.Add("Airborne");		// 23
				m_ListClasses.Add("Amphibious");	// 24
				m_ListClasses.Add("All Land");		// 25
				m_ListClasses.Add("All Air");		// 26
				m_ListClasses.Add("All Sea");		// 27
				m_ListClasses.Add("ICBMs");			// 28
				m_ListClasses.Add("Nukes");         // 29
				m_ListClasses.Add("Direct Fire");	// 30
				m_ListClasses.Add("Land Launched");	// 31
				m_ListClasses.Add("Air Launched");	// 32
				m_ListClasses.Add("Sea Launched");	// 33
				m_ListClasses.Add("Sub Launched");	// 34
				m_ListClasses.Add("Urban");			// 35
				m_ListClasses.Add("Industrial");	// 36
				m_ListClasses.Add("Military");		// 37
				m_ListClasses.Add("Naval");			// 38
				m_ListClasses.Add("Base");			// 39
                m_ListClasses.Add("Transport Helos");	// 40
                m_ListClasses.Add("Naval Air");         // 41
			}

            // Relabels buttons from class names, skipping Controls[0] in each group, which is the
            // group's 'All' button. Land buttons 1 to 7 take classes 0 to 6. Air buttons 1 to 7
            // take classes 7 and 9 to 14, because class 8 (missiles) is skipped when n reaches 8.
            // Sea buttons 1 to 6 take classes 15 to 20. Every other button keeps its designer
            // label, which matches an appended or renamed entry.
            int n = 0;
            int i;

            for (i = 1; i < 8; i++) {
                this.LandgroupBox.Controls[i].Text = m_ListClasses[n++];
            }

            for (i = 1; i < 8; i++) {
                if (n == 8) n += 1;
                this.AirgroupBox.Controls[i].Text = m_ListClasses[n++];
            }

            for (i = 1; i < 7; i++) {
                this.SeagroupBox.Controls[i].Text = m_ListClasses[n++];
            }

            toolTip.SetToolTip(listView, "Lists Units according to filters set by the button array.");
            toolTip.SetToolTip(KeepSelectionsbutton, "Deletes non-selected Units from the list.");
            toolTip.SetToolTip(Editbutton, "Allows editing of the first Unit selected from the list.");
            toolTip.SetToolTip(listView, "Lists Units according to filters set by the button array.");
            toolTip.SetToolTip(all_button, "Adds all Units to the list.");
            toolTip.SetToolTip(Savebutton, "Saves the edit Unit data to the main list.");
            toolTip.SetToolTip(listView, "Lists Units according to filters set by the button array.");
            toolTip.SetToolTip(RecordNolabel, "Displays a count of the total number\nof Units currently in the main List.");
            toolTip.SetToolTip(listView, "Lists Units according to filters set by the button array.");
            toolTip.SetToolTip(NextUnitIDlabel, "Displays the next available unused Unit ID.");
            toolTip.SetToolTip(FiltergroupBox, "Contains groups of filter buttons that are\nused to select the contents of the main List.");
            toolTip.SetToolTip(LandgroupBox, "Contains buttons that are used\nto select the contents of the main List.");
            toolTip.SetToolTip(NavalAirradioButton, "Selects all aircraft capable of landing\non a long-deck carrier, but not on a short-deck one.");
            toolTip.SetToolTip(MissileDirectradioButton, "Selects all missiles that are not\nIndirect Fire and are not Ballistic.");
            toolTip.SetToolTip(MissileICBMsradioButton, "Selects all missiles that are not Guided Missiles.");
            toolTip.SetToolTip(AmpibiousradioButton, "Selects all ships that can unload without a dock.");
            toolTip.SetToolTip(AmphibradioButton, "Selects all land units that can cross water.");
            toolTip.SetToolTip(HeloradioButton, "Selects all Attack Helicopters.");
            toolTip.SetToolTip(FacilityUrbanradioButton, "Selects all villages, towns and cities.");
            toolTip.SetToolTip(FacilityMilitaryradioButton, "Selects all Military-compatable facilities.");
            toolTip.SetToolTip(FacilityIndustrialradioButton, "Selects all non-military industrial facilities.");
            toolTip.SetToolTip(NavalradioButton, "Selects all Naval-compatable facilities.");
            toolTip.SetToolTip(AirborneradioButton, "Selects all land units that can be air-dropped.");
        }

		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e) {
			if (e.Column == m_lvwColumnSorter.SortColumn) {
				
				// Reverse the current sort direction for this column.
				if (m_lvwColumnSorter.Order == SortOrder.Ascending) {
					m_lvwColumnSorter.Order = SortOrder.Descending;
				} else {
					m_lvwColumnSorter.Order = SortOrder.Ascending;
				}
			} else {
				// Set the column number that is to be sorted; default to ascending.
				m_lvwColumnSorter.SortColumn = e.Column;
				m_lvwColumnSorter.Order = SortOrder.Ascending;
			}

			// Set the data type for comparison
			int i = listView.Columns[e.Column].ImageIndex;
			m_lvwColumnSorter.Method = (ListViewColumnSorter.eCompareMethod)m_UnitElementArray[i].DataType;

			// Perform the sort with these new sort options.
			this.listView.Sort();
		}
		
        // Filter Buttons
        private void ClearAll(Control.ControlCollection ctrls) {
            // Unchecking fires radioButton_CheckedChanged, which returns at once for an unchecked
            // sender. The cast assumes every child of the group is a RadioButton.
            for (int i = 0; i < ctrls.Count; i++) {
                ((RadioButton)ctrls[i]).Checked = false;
            }
            
        }
		/// <summary>
		/// Radio buttons are exclusive only within their own container, so checking one in a group
		/// box leaves the other groups checked; this unchecks every group except the one holding
		/// nClass. Example: nClass 31 (Land Launched) lies in 28 to 34, so only the missile group
		/// keeps its state. ALL_CLASSES matches the last term of every test, so all five groups are
		/// cleared.
		/// </summary>
		private void ClearButtons(int nClass) {
            if((nClass > 6 && nClass != constLand && nClass != constAmphib && nClass != constAirDrop) || nClass == ALL_CLASSES) {
                ClearAll(LandgroupBox.Controls);
            }
            if ((nClass < 7 || nClass > 14) && nClass != constAir && nClass != constTransportHelo && nClass != constNavalAir || nClass == ALL_CLASSES) {
                ClearAll(AirgroupBox.Controls);
            }
            if ((nClass < 15 || nClass > 20) && (nClass != constSea && nClass != constAmphibious) || nClass == ALL_CLASSES) {
                ClearAll(SeagroupBox.Controls);
            }
            if (nClass != 8 && (nClass < constICBM || nClass > constSubLaunched) || nClass == ALL_CLASSES) {
                ClearAll(MissilegroupBox.Controls);
            }
            if ((nClass != constClassFacilities) && (nClass < constUrban || nClass > constNaval) || nClass == ALL_CLASSES) {
                ClearAll(FacilitiesgroupBox.Controls);
            }
        }

        /// <summary>
        /// ALL_CLASSES makes FilterClass pass every record before any other filter field is read,
        /// so the stale filter fields need no reset here.
        /// </summary>
        private void all_button_Click(object sender, EventArgs e) {
            ClearButtons(ALL_CLASSES);
            m_nFilterClassID = ALL_CLASSES;
            Query();
        }

        private void ok_button_Click(object sender, EventArgs e) {
            Close();
        }
		
		private void MultiColumnForm_Shown(object sender, EventArgs e) {
			if (m_UnitsFile == null) {
                Close();
				return;
			}

            // To see the buttons drawn while the search loop timed out
            FiltergroupBox.Update();
            // DoEvents lets the pending paint run before Query blocks the UI thread.
            Application.DoEvents();

			// Class 0 becomes the label of the Infantry button, which the designer checks, so the
			// first list matches the checked button.
			m_nFilterClassID = 0;
			Query();
		}

        /// <summary>
        /// Tests run in order, and each runs only while the record still passes: ALL_CLASSES passes
        /// everything, then comes the exact class, then the inclusive bounds, then the element
        /// test. With every field at none, every record passes. sValue is the filter element's text
        /// from the current record of m_UnitsFile.
        /// </summary>
        private bool FilterClass(int nClassID, int nUnitID, string sValue) {
			bool bShow = true;

			if (m_nFilterClassID == ALL_CLASSES)
				return true;

			if (m_nFilterClassID > INVALID_CLASS && nClassID != m_nFilterClassID)
                bShow = false;

            if (bShow && m_nFilterClassIDLowerBound > INVALID_CLASS) {
                // The bounds are inclusive. Example: All Air sets 7 and 14, so only classes 7
                // through 14 pass.
                if (nClassID < m_nFilterClassIDLowerBound || nClassID > m_nFilterClassIDUpperBound)
                    bShow = false;

            }
			
			if (bShow && m_nFilterElement > 0) {
				// The comparison is chosen by the data type of the filtered element.
				switch (m_UnitElementArray[m_nFilterElement].DataType) {
				case UnitRecord.eDatatype.eString:
					bShow = sValue == m_sFilterValue;
					if (m_bFilterNegate)
						bShow = !bShow;
					break;

				// Negation is not applied here; the filter value itself carries true or false.
				case UnitRecord.eDatatype.eBool:
					bool b1 = (sValue.ToLower() == TRUE);
					bool b2 = (m_sFilterValue.ToLower() == TRUE);

					bShow = b1 == b2;

					// make sure naval aircraft can't land on shortdeck carriers
					if (!(nClassID < m_nFilterClassIDLowerBound && nClassID > m_nFilterClassIDUpperBound) && m_nFilterElement == UnitRecord.const_nUseLongDeck && (m_UnitsFile[UnitRecord.const_nUseShortDeck].ToLower() == TRUE)) {
						bShow = false;
					}
					
					break;

				case UnitRecord.eDatatype.eInt:
					// An empty filter text or record text leaves its value at 0.
					int fval = 0;
					int val = 0;

					if (m_sFilterValue.Length > 0)
						fval = Convert.ToInt32(m_sFilterValue);

					if (sValue.Length > 0)
						val = (int) Convert.ToDouble(sValue);
					
					// hack for ID fields where we want to match any ID among the list
					if (m_nFilterElement == UnitRecord.const_nMissilePlatform || m_nFilterElement == UnitRecord.const_nCompatableComplex)
						bShow = ((val & fval) > 0);
					else
						bShow = (val == fval);

					if (m_bFilterNegate)
						bShow = !bShow;

					break;

				case UnitRecord.eDatatype.eFloat:
					float fFloat = 0;

					if (m_sFilterValue.Length > 0)
						fFloat = (float)Convert.ToDouble(m_sFilterValue);

					// The float test reads the value through GetFloat on the current record
					// instead of using sValue, and compares for exact equality.
					bShow = (m_UnitsFile.GetFloat(m_nFilterElement) == fFloat);

					if (m_bFilterNegate)
						bShow = !bShow;

					break;
				}
			}

			return bShow;
		}

		/// <summary>
		/// Counts the records that pass FilterClass so that Query and Save can size the progress
		/// bar. With ALL_CLASSES and a known end-of-section line, it returns that line index
		/// instead of walking the file. The walk leaves m_UnitsFile at its end, so callers must
		/// reposition before they read records again.
		/// </summary>
		private int PreviewRecords(UnitRecord ur) {
			if (m_nFilterClassID == ALL_CLASSES && m_UnitsFile.nEndOfSection > INVALID_LINE)
				return m_UnitsFile.nEndOfSection;

			int bounds = 0;
			int Status = m_UnitsFile.nFirstRecordIndex;
			Status = m_UnitsFile.GetRecord(Status);

			// The loop ends on bEOF, or when GetNextRecord returns INVALID_LINE while the current
			// line is the end-of-section line.
			do {		// while class containg the Rec Modifier != Filter Class
                string sValue="";
                if (m_UnitsFile.Count > UNIT_ELEMENT_THRESHOLD) {  // Eliminate class IDs and section headders
					if (m_nFilterElement > INVALID_LINE)
						sValue = m_UnitsFile.GetString(m_nFilterElement);

                    if (FilterClass(m_UnitsFile.GetInt((int)UnitRecord.UnitElements.eType), m_UnitsFile.GetInt((int)UnitRecord.UnitElements.eID), sValue)) {
                        bounds++;	//count the filtered records
                    }
                }

				// End the search when we hit the next class record
				if (m_UnitsFile.bEOF)
					break;

				Status = m_UnitsFile.GetNextRecord(); // no need to PreviewRecords(m_UnitsFile) again

            } while (Status != INVALID_LINE || m_UnitsFile.nCurrentLineIndex != m_UnitsFile.nEndOfSection);

            return bounds;
        }
		
		// Executes REC file query
        private void Query() {
			if (m_UnitsFile == null) {
                Close();
				return;
			}

            int i = 0;
			int nProgress = 0;
			
			// Show progress bar
            this.progressBar1.Visible = true;
            // Minimum and Value start at 1 and each kept record steps once, so the bar tracks the
            // count from PreviewRecords.
            this.progressBar1.Minimum = 1;

			Cursor.Current = Cursors.WaitCursor;
			
			// Reset Num Records
            this.RecordNolabel.Text = "0";

            // Clear old list
			if (this.listView.Items.Count > 0)
				this.listView.Items.Clear();
			
			// Count the number of records for the progressbar
			this.progressBar1.Maximum = PreviewRecords(m_UnitsFile);

			// Return to top of file
			if (this.progressBar1.Maximum == 0) {
                // With no matching records the list stays empty and the label stays at 0.
                Cursor.Current = Cursors.Default;
                return;
            }

			this.progressBar1.Value = 1;
			this.progressBar1.Step = 1;

            // Returns to the first record, because PreviewRecords left the file at its end.
            m_UnitsFile.GetRecord(m_UnitsFile.nFirstRecordIndex);

			this.listView.BeginUpdate();

            ListViewItem li;
            var allItems = new List<ListViewItem>(10);
            m_bDirty = false;

            // Because there is no end-of-file field for REC files,
            // EOF is found by the first record following the desired query
            // which always resides in the next field (rec[0]).

            do { //  while !m_UnitsFile.bEOF
                // Each pass of j handles one record, kept or not, and the batch is added to the
                // list after ten passes.
                for (int j = 0; j < 10; j++) { // No relationship between performance and array size or load size
                    i = 0;
                    string temp = "";
                    if (m_nFilterElement > INVALID_LINE)
                        temp = m_UnitsFile.GetString(m_nFilterElement);

                    if(m_UnitsFile.nListCount > UNIT_ELEMENT_THRESHOLD && FilterClass(m_UnitsFile.GetInt((int)UnitRecord.UnitElements.eType), m_UnitsFile.GetInt((int)UnitRecord.UnitElements.eID), temp)) {  // Eliminate class IDs and section headders
						// Add Unit
                        li = new ListViewItem(m_UnitsFile.GetString(i++));              

                        // The row text is element 0 and the subitems are elements 1 onward, so
                        // column i holds element i.
                        var elements = new List<string>(132);

                        while(i < m_UnitsFile.nListCount) {
                            elements.Add(m_UnitsFile.GetString(i++));
                        }
                        // ImageIndex holds the record's line index until editing or deletion
                        // replaces it with IS_EDITED or IS_DELETED.
                        li.ImageIndex = m_UnitsFile.nCurrentLineIndex;   // for adding new record after sort.
                        li.SubItems.AddRange(elements.ToArray());          // add all elements at once
                                                
                        elements.Clear();

                        allItems.Add(li);                       
						
						// Count displayed records for sanity check and progressbar
						this.progressBar1.PerformStep();
						// nProgress grows only after each batch, so during a batch the label shows
						// the rows already added to the list.
						this.RecordNolabel.Text = Convert.ToString(nProgress);
						this.RecordNolabel.Update();
					}

                    // Status stays INVALID_LINE if the file is already at EOF or at the end of its
                    // section, and that ends the batch loop below.
                    int Status = -1;
					
					// Eliminate class IDs and don't loop back to beginning of file when 42 is selected
					while (!m_UnitsFile.bEOF && m_UnitsFile.nCurrentLineIndex != m_UnitsFile.nEndOfSection) {
					    // Keeps advancing while GetNextRecord returns INVALID_LINE, and stops at
					    // the first non-negative result, at EOF or at the end-of-section line.
					    Status = m_UnitsFile.GetNextRecord();
					    if (Status > INVALID_LINE)
                            break;
					}

                    // if we ever loop back to beginning of file after EOF it is because 42 is selected - there is no more to do.
                    if (Status == INVALID_LINE)
                        break;

                }

                // Adding the batch in one call avoids a list update for each row.
                listView.Items.AddRange(allItems.ToArray());
				nProgress += allItems.Count;
                allItems.Clear();

                // Removing class IDs killes our ability to stop at the end of file. And 0 + 42 loops back to beginning of file thus never ends.
            }
            while (!m_UnitsFile.bEOF && m_UnitsFile.nCurrentLineIndex != m_UnitsFile.nEndOfSection);
			// The label shows the whole count once the last batch is added
			this.RecordNolabel.Text = Convert.ToString(nProgress);
			
			this.listView.EndUpdate();

            // Adjust Columns to header size
            for(i=0; i<this.listView.Columns.Count; i++) {
                // Unused elements keep width 0 from MultiColumnForm_Load and stay hidden; -2 lets
                // the control size the column itself.
                if(!m_UnitElementArray[i].bUnused) {
                    this.listView.Columns[i].Width = -2;
				}
			}
			
            Cursor.Current = Cursors.Default;
            return;
        }
		
		/// <summary>
		/// Returns the index of the first exact, case-sensitive match of a button label, or
		/// INVALID_CLASS.
		/// </summary>
		private int LookupClass(string sClass) { 
			for (int i=0; i<m_ListClasses.Count; i++) {
				if (m_ListClasses[i] == sClass) 
					return i;
			}
			return INVALID_CLASS;
		}

        /// <summary>
        /// With every filter at -1, FilterClass skips each test and passes all records.
        /// </summary>
        private void ResetQuery() {
			m_nFilterClassIDLowerBound = INVALID_CLASS;
			m_nFilterClassIDUpperBound = INVALID_CLASS;
			m_nFilterElement = INVALID_CLASS;
			m_sFilterValue = "";
			m_bFilterNegate = false;
			m_nFilterClassID = INVALID_CLASS;
		}

        // This event handler is called when ANY of the filter buttons are checked. It retrieves
        // which filtering options to use, clears the other option groups, then queries.
        private void radioButton_CheckedChanged(object sender, EventArgs e) {
            // The button being unchecked and the button being checked both raise this event; only
            // the checked one goes on.
            if (!((RadioButton)sender).Checked)
                return; // shouldn't get here
			
			// If the user cancels the save prompt, the new button stays checked but the list is
			// not reloaded.
			if (!PromptForSave())
				return;
			
			// The save menus stay off until Savebutton_Click stores an edit, because Query below
			// reloads the list from the file.
			m_ParentWin.FileSaveMenuItem.IsEnabled = false;
			m_ParentWin.FileSaveAsMenuItem.IsEnabled = false;
			
			ResetQuery();
			// A label with no matching class gives INVALID_CLASS, which leaves every filter at
			// none and lists all records.
			m_nFilterClassID = LookupClass(((RadioButton)sender).Text); // Returns INVALID_CLASS for pointless button groups

			// Eliminate other options
            ClearButtons(m_nFilterClassID);

            // Classes 0 to 21 filter by the exact class ID looked up. Synthetic classes become an
            // exact class or bounds plus an element test. For example, Nukes keeps class 8 with a
            // nonzero yield (the value 0, negated), and Sea Launched keeps class 8 records whose
            // platform mask has bit 4.
            if (m_nFilterClassID > constClassFacilities) {
                switch (m_nFilterClassID) {
                case constAmphib:
                    m_nFilterClassID = INVALID_CLASS;
                    m_nFilterElement = UnitRecord.const_nAmphibunit;			// #require_amphib
					m_sFilterValue = TRUE;
                    break;
                case constAirDrop:
                    m_nFilterClassID = INVALID_CLASS; 
                    m_nFilterElement = UnitRecord.const_nAirDrop;			// #attack_drop_capable
					m_sFilterValue = TRUE;
                    break;
                case constAmphibious:
                    // Class 20 is the Sea Transports class named in MultiColumnForm_Load.
                    m_nFilterClassID = 20;
                    m_nFilterElement = UnitRecord.const_nDockToUnload;			// Invade_beach_no_dock
					m_sFilterValue = FALSE;
                    break;
                case constLand:
                    m_nFilterClassID = INVALID_CLASS;
                    // These bounds are inclusive, as FilterClass reads them.
                    m_nFilterClassIDLowerBound = 0;
                    m_nFilterClassIDUpperBound = 6;
                    break;
                case constAir:
                    m_nFilterClassID = INVALID_CLASS;
                    m_nFilterClassIDLowerBound = 7;
                    m_nFilterClassIDUpperBound = 14;
                    break;
                case constSea:
                    m_nFilterClassID = INVALID_CLASS;
                    m_nFilterClassIDLowerBound = 15;
                    m_nFilterClassIDUpperBound = 20;
                    break;
                case constICBM:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nGuidedMissile;			//make_guided
					m_sFilterValue = FALSE;
                    break;
                case constNukes:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nKTYield;			//k_tmiss-nuke
					m_sFilterValue = "0";
					m_bFilterNegate = true;
                    break;
                case constDirectFire:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nIndirect;			//k_tmiss-indirect
					m_sFilterValue = FALSE;
                    break;
                case constLandLaunched:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nMissilePlatform;			//k_launched
					// Launch platforms are single bits (1, 2, 4, 8) tested with a bitwise AND in
					// FilterClass, so a missile with several platforms appears under each of them.
					m_sFilterValue = "1";
                    break;
                case constAirLaunched:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nMissilePlatform;
                    m_sFilterValue = "2";
                    break;
                case constSeaLaunched:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nMissilePlatform;
                    m_sFilterValue = "4";
                    break;
                case constSubLaunched:
                    m_nFilterClassID = 8;
                    m_nFilterElement = UnitRecord.const_nMissilePlatform;
                    m_sFilterValue = "8";
                    break;
                case constUrban:
                    m_nFilterClassID = constClassFacilities;
                    m_nFilterElement = UnitRecord.const_nUrban;			//k_facility_urban
					m_sFilterValue = TRUE;
                    break;
                case constIndustrial:
                    m_nFilterClassID = constClassFacilities;
                    m_nFilterElement = UnitRecord.const_nIndustry;			//industrial
					m_sFilterValue = TRUE;
                    break;
                case constMilitary:
                    m_nFilterClassID = constClassFacilities;
                    m_nFilterElement = UnitRecord.const_nCompatableComplex;			//k_launch_fac_type
					m_sFilterValue = "4";            // K_FACTYPE_MILITARY
                    break;
                case constNaval:
                    m_nFilterClassID = constClassFacilities;
                    m_nFilterElement = UnitRecord.const_nCompatableComplex;
					m_sFilterValue = "8";			//K_FACTYPE_NAVAL (8)                    
                    break;
                case constTransportHelo:
                    // Class 14 is the Air Transports class named in MultiColumnForm_Load.
                    m_nFilterClassID = 14;
                    m_nFilterElement = UnitRecord.const_nUseShortDeck;			// #ASW_helicopter=true
					m_sFilterValue = TRUE;
                    break;
                case constNavalAir:
                    m_nFilterClassID = INVALID_CLASS;
                    // Naval Air spans all the air classes, and FilterClass also drops records
                    // whose short-deck field is true.
                    m_nFilterClassIDLowerBound = 7;
                    m_nFilterClassIDUpperBound = 14;
                    m_nFilterElement = UnitRecord.const_nUseLongDeck;			// #allow_carrier = true
					m_sFilterValue = TRUE;
                    break;
                // Base (39) has no case, so it filters by the exact class 39.
                default:
                    break;
                }
            }

            Query();

        }
		
		// Returns False if the user chose cancel during the DialogResults sequence
		public bool PromptForSave() {
			// Returns true when nothing is unsaved, when the user saves and when the user chooses
			// No; choosing No leaves m_bDirty as it is.
			DialogResult dr = System.Windows.Forms.DialogResult.OK;

			if (!m_bDirty)
				return true;

			dr = MessageBox.Show(this, "Changes not saved.\nDo you want to save them now?\nPress \"Yes\" to save changes, \"No\" to lose them\nor Cancel to resume.", 
			                     "UNIT Data Modified", 
			                     MessageBoxButtons.YesNoCancel, 
			                     MessageBoxIcon.Question);
			
			if (dr == System.Windows.Forms.DialogResult.Cancel)
				return false;
			
			// Yes writes the list back over the open file through Save, which reopens the file
			// afterwards.
			if (dr == System.Windows.Forms.DialogResult.Yes)
				this.Save(m_UnitsFile.sFilename, false);
			
			return true;
		}
		
		/// <summary>
		/// Cancel in the prompt keeps the form open; otherwise the record file is closed and the
		/// parent window's menu items are set back so another file can be opened.
		/// </summary>
		private void MultiColumnForm_FormClosing(object sender, FormClosingEventArgs e) {
			// Allow Cancel of formclosing event
			if (!PromptForSave()) {
				e.Cancel = true;
				return;
			}
			m_UnitsFile.Close();
			
			m_ParentWin.OpenMenuItem.IsEnabled = true;
			m_ParentWin.FileSaveMenuItem.IsEnabled = false;
			m_ParentWin.FileSaveAsMenuItem.IsEnabled = false;
			m_ParentWin.ViewerMenuItem.IsEnabled = true;
			m_ParentWin.BrowserMenuItem.IsEnabled = true;
		}
		
		public bool IsDirty {
			get{ return m_bDirty;}
			set {m_bDirty =  value;}
		}
		
		private void KeepSelectionsbutton_Click(object sender, EventArgs e) {
			// Walks back from the end, so a removal does not shift the items still to be tested.
			for (int i = listView.Items.Count - 1; i >= 0; i--) {
				if (!listView.Items[i].Selected)
					listView.Items[i].Remove();
			}
			
            // Only list rows are removed and the file is unchanged: Save changes only records
            // whose row is marked, so it still copies the records of removed rows.
            RecordNolabel.Text = Convert.ToString(listView.Items.Count);
		}

        /// <summary>
        /// Edit mode hides the filter panel and progress bar and shows Save, Cancel and the next-ID
        /// labels; Cancelbutton_Click calls this with false.
        /// </summary>
        private void ShowEditControls(bool bShow) {
            FiltergroupBox.Visible  = !bShow;
            progressBar1.Visible    = !bShow;
            Savebutton.Visible      = bShow;
            EditCancelbutton.Visible= bShow;
            UnitIDlabel.Visible     = bShow;
            NextUnitIDlabel.Visible = bShow;
        }

        /// <summary>
        /// Finds a free unit ID in a class's block of 1000. With no start given, the search begins
        /// at class * 1000 + 1 (3001 for class 3) and ends at 3999. It walks file records from the
        /// first ID at or above the start, moves the candidate up by one for each record, and
        /// returns the first candidate below the current record's ID. Example: IDs 3001, 3002 and
        /// 3005 give 3003. The search moves the file's current record.
        /// </summary>
        private string GetNewID(string sStartingID, int nClassID) {
            int nStart, nEnd;
            
            if (sStartingID == null) {
                nStart = (nClassID * 1000) + 1;
                if (nStart == 0) nStart = 1;
            }
            else {
                // A non-numeric start shows a message and gives UNKNOWN.
                try {nStart = Convert.ToInt32(sStartingID);}
                catch(Exception) {
					MessageBox.Show(String.Format("Invalid Starting Unit ID :{0}", sStartingID), "Invalid Unit ID");
					return UNKNOWN;
				}
            }

            // maintain upper bounds (point at first instance of next ID), but don't enforce lower bounds (find this or next).

            nEnd = ((nClassID + 1) * 1000) - 1;

			int nGreater;
			int nLine;

            // A negative result means no record at or above the start, which gives UNKNOWN.
            nGreater = m_UnitsFile.GetGreaterOrEqual(nStart);
			nLine = m_UnitsFile.nCurrentLineIndex;
	
			if (nGreater < 0) {
				return UNKNOWN;
			}
            
            string s;
            for(int i=nStart; i <=nEnd; ) {
                s = i.ToString();

                // Candidates are tried only after a valid record is read, and IsUniqueInList also
                // rejects IDs already given to edited rows.
                if (nLine > INVALID_LINE) {
                    if (nGreater > i && IsUniqueInList(s))
                        return s;

                    i++;
                }

                // The search stops at the end-of-section line, so once every ID up to the
                // section's last record is taken, no ID is offered.
                if (m_UnitsFile.nCurrentLineIndex == m_UnitsFile.nEndOfSection)
                    break;

                nLine = m_UnitsFile.GetNextRecord();
                if (nLine != INVALID_LINE)
                    nGreater = m_UnitsFile.GetInt(0);
            }    
			return UNKNOWN;
        }

        
        /// <summary>
        /// Opens an editor for the first selected row: a second ListView, laid over the hidden
        /// filter panel, with one row per used element.
        /// </summary>
        private void Editbutton_Click(object sender, EventArgs e) {
            int i = -1;
            foreach(ListViewItem item in listView.Items) {
                i++;
                if (item.Selected)
                    break;
            }
            // With no selection it returns before any editor is built.
            if (listView.SelectedItems.Count == 0 || i >= listView.Items.Count)
                return;

            m_nSourceRow = i;

            ShowEditControls(true);

            // The text box stays hidden until EditColumn_DoubleClick places it over a value cell.
            m_EditText = new TextBox();
            m_EditText.Visible = false;

            m_ColumnList = new ListView();
            m_ColumnList.FullRowSelect = true;
            m_ColumnList.GridLines = true;
            m_ColumnList.View = View.Details;
            m_ColumnList.Margin = new Padding(3);
            ColumnHeader ch;

            ch = new ColumnHeader();
            ch.Text = "Attribute";
            ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            m_ColumnList.Columns.Add(ch);
            m_ColumnList.MultiSelect = false;

            ch = new ColumnHeader();
            ch.Text = "Value";
            ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            m_ColumnList.Columns.Add(ch);

            m_ColumnList.DoubleClick += new System.EventHandler(this.EditColumn_DoubleClick);
            // KeyUp goes to the same handler; once Enter or Escape resets m_nEditSelection, the
            // KeyUp of that key no longer matches those branches.
            m_EditText.KeyDown += new KeyEventHandler(this.EditText_KeyDown);
            m_EditText.KeyUp += new KeyEventHandler(this.EditText_KeyDown);            

            m_ColumnList.BeginUpdate();

            // The editor is added last, so Cancelbutton_Click can remove it as the last control.
            this.Controls.Add(m_ColumnList);


            int n = listView.Items[m_nSourceRow].SubItems.Count;
            // m_DataTypeList gets one entry per editor row, in row order.
            m_DataTypeList = new List<UnitRecord.eDatatype>(85);

            for (i = 0; i < n; i++) {
                if (!m_UnitElementArray[i].bUnused) {
                    ListViewItem.ListViewSubItem cell = listView.Items[m_nSourceRow].SubItems[i];

                    ListViewItem li = new ListViewItem();
                    li.Text = listView.Columns[i].Text;
                    li.SubItems.Add(cell.Text);
                    m_ColumnList.Items.Add(li);

                    m_DataTypeList.Add(m_UnitElementArray[i].DataType);
                }
            }

            m_ColumnList.Columns[0].Width = -2;
            m_ColumnList.Columns[1].Width = -2;
            m_ColumnList.EndUpdate();
            m_ColumnList.Update();
            // Events are processed here so the -2 widths are applied before SetBounds reads them.
            Application.DoEvents();

            m_ColumnList.SetBounds(FiltergroupBox.Left, FiltergroupBox.Top,
                m_ColumnList.Columns[0].Width + m_ColumnList.Columns[1].Width + 6 + 17,
                FiltergroupBox.Height - 17);

            // Parenting the text box to the editor makes its position relative to the editor's
            // rows, and it is disposed along with the editor.
            m_EditText.Parent = m_ColumnList;
            m_EditText.Font = m_ColumnList.Font;

            Savebutton.SetBounds(m_ColumnList.Left, m_ColumnList.Bottom,
                Savebutton.Width, Savebutton.Height);

            EditCancelbutton.SetBounds(m_ColumnList.Right - EditCancelbutton.Width, m_ColumnList.Bottom,
                EditCancelbutton.Width, EditCancelbutton.Height);

            // Row 2 is read as the class ID. This holds only while no element at or before it is
            // unused, because editor rows skip unused elements.
            ListViewItem itm = m_ColumnList.Items[2];
            int nClass = System.Convert.ToInt32(itm.SubItems[1].Text);
            this.NextUnitIDlabel.Text = GetNewID(null, nClass);
            // Disabling the list and KeyPreview keeps double-clicks and the Delete key from acting
            // on the main list while editing.
            this.listView.Enabled = false;
            this.KeyPreview = false;
        }

        /// <summary>
        /// AcceptButton sends Enter here. If the text box has focus, the click only commits that
        /// cell, and a second click is needed to store the row.
        /// </summary>
        private void Savebutton_Click(object sender, EventArgs e) {
            if (m_EditText.Focused) {
                KeyEventArgs kea = new KeyEventArgs(Keys.Enter);
                this.EditText_KeyDown(sender, kea);
                return;
            }

            // Without changes it just closes the editor.
            if (m_bDirty) {

                bool bNew = false;
                
                ListViewItem li;
                // If the ID in the editor differs from the row's ID, a copy of the row with its own
                // cells is added at its sorted place and edited instead. The original unit stays,
                // so the edit creates a new unit.
                if (listView.Items[m_nSourceRow].Text != m_ColumnList.Items[0].SubItems[1].Text) {
                    li = new ListViewItem(listView.Items[m_nSourceRow].Text);

                    for (int i = 1; i < listView.Items[m_nSourceRow].SubItems.Count; i++)
                        li.SubItems.Add(listView.Items[m_nSourceRow].SubItems[i].Text);

                    li.ImageIndex = IS_EDITED;    // for adding new record after sort.
                    listView.Items.Add(li);
                    
                    // Index is read after Add, since the list's sorter may already have moved the
                    // row.
                    m_nSourceRow = li.Index;
                    bNew = true;

                    // The count label grows by one for the added row.
                    int numrecs = System.Convert.ToInt32(RecordNolabel.Text);
                    numrecs++;
                    RecordNolabel.Text = numrecs.ToString();
                    RecordNolabel.Update();
                }

                int n = 0;
                // n walks the editor rows while i walks the list columns, until every row is
                // copied. This skips unused elements so each editor row lands on its own column.
                for (int i = 0; n < m_ColumnList.Items.Count; i++) {
                    if (!m_UnitElementArray[i].bUnused) {
                        listView.Items[m_nSourceRow].SubItems[i].Text = m_ColumnList.Items[n++].SubItems[1].Text;
                    }
                }

                listView.Items[m_nSourceRow].ImageIndex = IS_EDITED;    // for adding new record after sort.
                // SortAscending places a new row among the others by numeric ID.
                if (bNew)
                    SortAscending();

                listView.Update();

                // The save menus open once an edited row is waiting to be written.
                m_ParentWin.FileSaveMenuItem.IsEnabled = true;
                m_ParentWin.FileSaveAsMenuItem.IsEnabled = true;
            }

            Cancelbutton_Click(sender, e);
        }

        /// <summary>
        /// Removes the editor that Editbutton_Click added last and returns to the list. m_bDirty is
        /// left as it is, so PromptForSave still asks about committed changes.
        /// </summary>
        private void Cancelbutton_Click(object sender, EventArgs e) {
            this.Controls.RemoveAt(this.Controls.Count - 1);
            this.m_ColumnList.Dispose();
            this.m_ColumnList = null;
            this.m_EditText = null;
            if(this.m_DataTypeList != null)
                this.m_DataTypeList.Clear();

            this.listView.Enabled = true;
            this.listView.Focus();
            this.Savebutton.Enabled = false;
            this.ShowEditControls(false);
            this.KeyPreview =true;
        }

        /// <summary>
        /// Starts editing the double-clicked editor row. On the ID row it first offers the next
        /// free ID. Accepting it fills the cell, computes the following free ID for the label from
        /// the class row, and marks the edit dirty without showing the text box.
        /// </summary>
        private void EditColumn_DoubleClick(object sender, EventArgs e) {
            if (m_ColumnList.SelectedItems.Count == 0)
                return;

            m_nEditSelection = m_ColumnList.SelectedItems[0].Index;

            // Special case for uniqueID element that is easier to execute here. With no next
            // available ID the ID is typed in instead.
            if (m_nEditSelection == 0 && this.NextUnitIDlabel.Text != UNKNOWN &&
                DialogResult.Yes == MessageBox.Show("Do you want to use the next available Unit ID?",
                "Unit ID Change", MessageBoxButtons.YesNo)) {

                    m_ColumnList.Items[m_nEditSelection].SubItems[1].Text = this.NextUnitIDlabel.Text;

                int val = System.Convert.ToInt32(this.NextUnitIDlabel.Text);
                this.NextUnitIDlabel.Text = GetNewID((val + 1).ToString(), 
                        System.Convert.ToInt32(m_ColumnList.Items[(int)UnitRecord.UnitElements.eType].SubItems[1].Text));

                m_bDirty = true;
                this.Savebutton.Enabled = true;
                m_nEditSelection = -1;
                return;
            }

            m_EditText.AcceptsReturn = false;
            m_EditText.Visible = true;
            m_EditText.Text = m_ColumnList.SelectedItems[0].SubItems[1].Text;
            // Row bounds span both columns, so the row width minus the value column's width is the
            // x where the value column starts.
            m_EditText.Left = m_ColumnList.Items[m_nEditSelection].Bounds.Width - m_ColumnList.Columns[1].Width;
            m_EditText.Top = m_ColumnList.Items[m_nEditSelection].Bounds.Top;
            m_EditText.Height = m_ColumnList.Items[m_nEditSelection].Bounds.Height;
            m_EditText.Width = m_ColumnList.Columns[1].Width;
            // The original text lets Enter detect an unchanged cell and lets invalid input be
            // restored.
            m_sOriginalText = m_EditText.Text;
            m_EditText.Focus();
        }

        /// <summary>
        /// Only rows marked IS_EDITED count here, while IDs in the file are checked separately with
        /// m_UnitsFile.IsUnique. With nothing edited it returns true at once.
        /// </summary>
        private bool IsUniqueInList(string sUnitID) {
            if (m_bDirty == false)
                return true;

            foreach (ListViewItem li in listView.Items) {
                int id = System.Convert.ToInt32(li.Text);
                if (li.ImageIndex == IS_EDITED && sUnitID == li.Text)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Handles both KeyDown and KeyUp of the cell text box. Enter validates and commits, Escape
        /// abandons the edit, and other keys are filtered by the cell's data type by setting
        /// Handled and SuppressKeyPress.
        /// </summary>
        private void EditText_KeyDown(object sender, KeyEventArgs e) {
            UnitRecord.eDatatype dt = UnitRecord.eDatatype.eNone;
            if(m_nEditSelection > INVALID_LINE)
                dt = m_DataTypeList[m_nEditSelection];


            // Check this first to bail early
            if(e.KeyCode == Keys.Enter && m_nEditSelection > -1) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Unchanged text closes the box without marking anything dirty.
                if (m_EditText.Text == m_sOriginalText) {
                    m_EditText.Visible = false;
                    m_nEditSelection = -1;
                    return;
                }

                // A new ID must be unused among edited rows and in the file; a clash restores the
                // old text and keeps the box open.
                if (m_nEditSelection == 0) {    // Verify unique id
                    string sEntry = m_EditText.Text.Trim();
                    m_EditText.Text = sEntry;
                    if(!IsUniqueInList(sEntry) || !m_UnitsFile.IsUnique(sEntry)) {
                        MessageBox.Show("This Unit ID must be unique.", "Duplicate ID");
                        m_EditText.Text = m_sOriginalText;
                        m_EditText.Update();
                        return;
                    }
                }

                else if(m_nEditSelection == (int)UnitRecord.UnitElements.eType) {   // Changed UnitTypeClass, assign new ID
                    // A new class can take a fresh ID from that class's block, and the label then
                    // shows the free ID after it.
                    string sEntry = m_EditText.Text.Trim();
                    m_EditText.Text = sEntry;

                    string sNewID = "";
                    int nNewClass = System.Convert.ToInt32(sEntry);

                    DialogResult ret = MessageBox.Show("Automatically assign a new Unit ID?", "Class ID Changed", MessageBoxButtons.YesNo);
                    if(ret == System.Windows.Forms.DialogResult.Yes) {
                        sNewID = GetNewID(null, nNewClass);
                        // With no free ID in the new class the unit keeps its ID.
                        if (sNewID != UNKNOWN) {
                            m_ColumnList.Items[(int)UnitRecord.UnitElements.eID].SubItems[1].Text = sNewID;

                            int nNewId = System.Convert.ToInt32(sNewID);
                            nNewId++;
                            this.NextUnitIDlabel.Text = GetNewID(nNewId.ToString(), 
                                nNewClass);
                        }
                    }
                }

                // Booleans must read true or false, in any case; anything else is rejected and the
                // old text restored.
                if(dt == UnitRecord.eDatatype.eBool) {
                    m_EditText.Text = m_EditText.Text.Trim();
                    string sEntry = m_EditText.Text.ToLower();
                    if(sEntry != TRUE && sEntry != FALSE) {
						MessageBox.Show(String.Format("\"{0}\" is not a boolean value.\nYou must Enter \"True\" or \"False\"", sEntry), "Invalid Entry");
                            m_EditText.Text = m_sOriginalText;
                            m_EditText.Update();
                            return;
                    }
                    sEntry = sEntry.Substring(0, 1).ToUpper() + sEntry.Substring(1);
                }

            	// Committing marks the form dirty and enables Save; the change reaches listView
            	// only in Savebutton_Click.
            	m_ColumnList.Items[m_nEditSelection].SubItems[1].Text = m_EditText.Text.Trim();
                m_bDirty = true;
                this.Savebutton.Enabled = true;
                m_EditText.Visible = false;
                m_nEditSelection = -1;

                return;
            }

            // if we clicked cancel return
            if(e.KeyCode == Keys.Escape && m_nEditSelection > -1) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Escape hides the box and leaves the cell as it was.
                this.m_EditText.Visible = false;
                m_nEditSelection = -1;
                return;
            }
            
            // pass through ALL modifiers and navigational keys
            if(Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Alt)
                return;
            // Ctrl and Alt combinations, a lone Shift, and editing or arrow keys pass through
            // unchanged.
            if(Control.ModifierKeys == Keys.Shift && e.KeyCode == Keys.ShiftKey)
                return;
            if(e.KeyCode == Keys.None ||
                e.KeyCode == Keys.Back || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || 
                e.KeyCode == Keys.Delete || e.KeyCode == Keys.Insert)
                return;

            // eliminate all letters for float or int
            if(e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) {
                // Letters pass for string and boolean cells but are blocked for numbers.
                if (dt == UnitRecord.eDatatype.eFloat || dt == UnitRecord.eDatatype.eInt) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                return;
            }

            // eliminate all digits for bool
            if(dt == UnitRecord.eDatatype.eBool) {
                // A boolean cell accepts only letters and the keys passed above; every key from
                // here on is blocked.
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // eliminate Decimal point for all but float
            if(e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal) {
                // Boolean cells have already returned before this test, so only int cells block
                // decimal points.
                if(dt == UnitRecord.eDatatype.eBool || dt == UnitRecord.eDatatype.eInt) {
                    e.Handled = true;
					e.SuppressKeyPress = true;
				}
                return;
            }

            // immediate pass through for comma for element 11.
            if(Control.ModifierKeys == Keys.Shift && (e.KeyCode & Keys.D8) == Keys.D8 && m_nEditSelection == (int)UnitRecord.UnitElements.eRestricted)
                return;

            // immediate pass for forward slash and plus in text fields
            if(dt != UnitRecord.eDatatype.eString) {
                // && binds tighter than ||, so the plus/equals key is blocked in every non-string
                // cell whatever the Shift state, while slash is blocked only when unshifted.
                if(Control.ModifierKeys != Keys.Shift && e.KeyCode == Keys.OemQuestion ||
                     e.KeyCode == Keys.Oemplus) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }

            // immediate pass through for unshifted digits
            if(Control.ModifierKeys != Keys.Shift && e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                return;
            // Unshifted top-row digits and keypad digits pass.
            if(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                return;

            // Many are now obsolete but it tells us what works for the fields tested
            if(Control.ModifierKeys == Keys.Shift) {
                // Shifted keys are suppressed here, but the checks below can still return early,
                // and the suppression already set stays in effect.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // comma, space only acceptable for name field
            if(e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.Space) {
                // MakeRecord wraps only the name field in quotes, so comma and space are allowed
                // there and blocked in every other field.
                if(m_nEditSelection == (int)UnitRecord.UnitElements.eName) {
                    return;
                }
                else {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }

            if(e.KeyCode == Keys.OemQuotes) {
                // Quote marks are always blocked, because MakeRecord adds its own around the name.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Pass through for Name, minus and asterisk
            if(e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Multiply) {
                // Minus and asterisk pass for every cell type that reaches this point.
                return;
            }

            if(e.KeyCode >= Keys.OemBackslash && e.KeyCode <= Keys.Oemtilde) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            if(e.KeyCode == Keys.Tab) {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        public void SortAscending() {
            m_lvwColumnSorter.SortColumn = 0;
            m_lvwColumnSorter.Order = SortOrder.Ascending;
            m_lvwColumnSorter.Method = ListViewColumnSorter.eCompareMethod.eInteger;

            listView.Sort();
        }

        /// <summary>
        /// Builds one file line from a row: 132 fields taken from subitems 0 to 131, each trimmed
        /// and followed by a comma, so the line ends with a comma. Example: an ID cell " 3001"
        /// starts the line as "3001,". The row must hold at least 132 subitems.
        /// </summary>
        string MakeRecord(ListViewItem cItem) {
            string sOutput = "";

            int j = 0;
            // A record always has 132 fields, each followed by a comma as in the file's own lines.
            // Only the name field is wrapped in quotes.
            for(int i = 0; i < 132; i++) {
                if(i == (int)UnitRecord.UnitElements.eName) {
                    sOutput += "\"";
                    sOutput += cItem.SubItems[j++].Text.Trim();
                    sOutput += "\"";
                }
                else {
                    sOutput += cItem.SubItems[j++].Text.Trim();
                }
                sOutput += ",";
            }

            return sOutput;

        }

        /// <summary>
        /// Writes the file with the list's marks merged in. Records with no marked row are copied
        /// as read. A row marked IS_DELETED drops its record, an IS_EDITED row replaces its record,
        /// and any other edited row is inserted before the first record with a larger ID or before
        /// the end-of-section line. Each written row gets its write index in ImageIndex, so it is
        /// not written twice.
        /// </summary>
        public bool Save(string sFilename, bool bDelete) {
            int nCurrentLineIndex = m_UnitsFile.nCurrentLineIndex;
            // Writing to the path being read would truncate it, so the source is moved to .tmp and
            // read from there, and the copy is deleted after writing.
            if (sFilename == m_UnitsFile.sFilename) {
                m_UnitsFile.Close();
                try {
                    File.Move(sFilename, sFilename + ".tmp");
                }
                catch (IOException e) {
                    MessageBox.Show(String.Format(
					    "Could not rename {0} to {1}.\nThe UNIT file may be opened in another editor.:\n{2}",
					    sFilename, 
					    sFilename + ".tmp",
					    e.Message), 
					    "File Renaming Error");
                    // A failed rename leaves the file closed and returns false.
                    return false;
                }
                m_UnitsFile = new UnitRecord(sFilename + ".tmp");
            }

            // Show progress bar
            this.progressBar1.Visible = true;
            this.progressBar1.Minimum = 1;
            Cursor.Current = Cursors.WaitCursor;

            // Reset Num Records
            this.RecordNolabel.Text = "0";
            m_nFilterClassID = ALL_CLASSES;  // Must check all classes especially after filter applied

            // Count the number of records for the progressbar
            this.progressBar1.Maximum = PreviewRecords(m_UnitsFile);

            // Return to top of file
            if (this.progressBar1.Maximum == 0) {
                Cursor.Current = Cursors.Default;
                return false;
            }
            // Deleted rows are not written, so they are taken off the progress total.
            if (bDelete)
                this.progressBar1.Maximum -= this.listView.SelectedItems.Count;

            // Get list of New records for adding
            var viewItems = new List<int>(10);
            // Indices of rows marked IS_EDITED: the rows that replace a record or are inserted.
            int j = 0;
            for (; j < listView.Items.Count; ++j) {
                if(listView.Items[j].ImageIndex == IS_EDITED)
                    viewItems.Add(j);
            }

            this.progressBar1.Value = 1;
            this.progressBar1.Step = 1;

            StreamWriter sw = new StreamWriter(sFilename);

            string sTemp="";    // current line from input file
            // Reading starts again from the top of the source file.
            m_UnitsFile.Rewind();
            int i = 0;
            while (!m_UnitsFile.bEOF) {
                if(i == 0)
                    sTemp = m_UnitsFile.ReadLine(0);
                else
                    m_UnitsFile.bReadNextLine();    // needed to get the end of file for some reason

                sTemp = this.m_UnitsFile.GetLine;   // extract current record

                if (this.m_UnitsFile.IsUnitRecord()) {   // non-unit lines are section headers and end-of-file
                    // Get record id
                    string s = this.m_UnitsFile.GetLine;
                    // The ID is the text before the first comma, e.g. 3001 from "3001,...".
                    int nComma = s.IndexOf(',');
                    int id = System.Convert.ToInt32(s.Substring(0, nComma));

                    // Remove or edit file record in list if it belongs there
                    for(j=0; j < listView.Items.Count; ++j) {
                        if(id.ToString() == listView.Items[j].Text) {
                            break;
                        }
                    }

                    // A row with this ID decides the line. IS_DELETED skips both the write and the
                    // counter, and IS_EDITED replaces the line with the row's fields and re-marks
                    // the row with the write index.
                    if(j < listView.Items.Count) {
                        if(listView.Items[j].ImageIndex == IS_DELETED)
                            continue;
                        else
                            if(listView.Items[j].ImageIndex == IS_EDITED) {
                            sTemp = MakeRecord(listView.Items[j]);
                            listView.Items[j].ImageIndex = i;

                        }
                    }

                    // Add records with smaller id's
                    for(j=0; j < viewItems.Count; j++) {
                        // Edited rows with IDs smaller than this record's are written before it,
                        // which keeps IDs ascending when the file is already in that order.
                        if(listView.Items[viewItems[j]].ImageIndex == IS_EDITED && id > System.Convert.ToInt32(listView.Items[viewItems[j]].Text)) {
                            sw.WriteLine(MakeRecord(listView.Items[viewItems[j]]));
                            listView.Items[viewItems[j]].ImageIndex = i;
                            i++;
                            this.progressBar1.PerformStep();
                        }
                    }
                    
                }
                // New rows with IDs above every unit in the file are written before the section's end
                else if (m_UnitsFile.nCurrentLineIndex == m_UnitsFile.nEndOfSection) {
                    for(j=0; j < viewItems.Count; j++) {
                        if(listView.Items[viewItems[j]].ImageIndex == IS_EDITED) {
                            sw.WriteLine(MakeRecord(listView.Items[viewItems[j]]));
                            listView.Items[viewItems[j]].ImageIndex = i;
                            i++;
                            this.progressBar1.PerformStep();
                        }
                    }
                }
                // The current line, as read or replaced, is written after any inserted rows; i
                // counts every line written.
                sw.WriteLine(sTemp);
                i++;
                this.progressBar1.PerformStep();
                this.RecordNolabel.Text = Convert.ToString(i);
                this.RecordNolabel.Update();
                // DoEvents lets the label and progress bar repaint during the copy.
                Application.DoEvents();

            }

            sw.Flush();
            sw.Close();

            // The reader is closed before its .tmp copy is deleted and the new file is reopened as
            // the current source.
            m_UnitsFile.Close();
            if (sFilename + ".tmp" == m_UnitsFile.sFilename) {
                File.Delete(m_UnitsFile.sFilename);
            }

            m_UnitsFile = new UnitRecord(sFilename);

			// The list keeps its rows and only the marks have changed to write indices, so the
			// dirty flag can be cleared.
			m_bDirty = false;
            Cursor.Current = Cursors.Default;
            return true;

        }


        private void MultiColumnForm_Resize(object sender, EventArgs e) {
            // Keeps the list between the left edge and the filter panel, which is anchored
            // top-right, and above label1, which is anchored bottom-left. The top uses
            // UNIT_ELEMENT_THRESHOLD's value 15 as a y coordinate.
            listView.Bounds = new Rectangle(13, UNIT_ELEMENT_THRESHOLD, FiltergroupBox.Left - 20, this.label1.Top - 20);
            listView.Update();
        }

        private void listView_DoubleClick(object sender, EventArgs e) {
            Editbutton_Click(sender, e);
        }

        public ListView ListViewCtrl {
            get { return listView; }
        }

        /// <summary>
        /// A plain Delete, outside edit mode and with rows selected, asks for confirmation, marks
        /// the selected rows IS_DELETED, rewrites the open file and then reloads the list.
        /// </summary>
        private void MultiColumnForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Modifiers == Keys.Alt || e.Modifiers == Keys.Shift || e.Modifiers == Keys.Control)
                return;

            if (e.KeyCode != Keys.Delete)
                return;

            int num = listView.SelectedItems.Count;
            if (num == 0 || m_ColumnList != null)
                return;

            if (DialogResult.Yes != MessageBox.Show(String.Format("Delete these {0:D} Units?", num), "Unit Deletion", MessageBoxButtons.YesNo)) {
                return;
            }

            // Rows are only marked here, and Save drops their records.
            for (int i = 0; i < num; i++)
                listView.Items[listView.SelectedItems[i].Index].ImageIndex = IS_DELETED;            

            this.Save(this.m_UnitsFile.sFilename, true);
			e.Handled = true;
			e.SuppressKeyPress = true;

            // Checking the Infantry button runs radioButton_CheckedChanged, which queries class 0;
            // if the button is already checked no event fires, so the same query is run directly.
            if(!InfantryradioButton.Checked)
                InfantryradioButton.Checked = true;
            else {
                ResetQuery();
                m_nFilterClassID = 0;
                Query();
            }
        }
    }
}
