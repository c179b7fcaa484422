/*
 * Checks the game-data readers against stub CSV files beside the test assembly and against small
 * temporary files written by individual tests. ClassFile and MovementTypesFile are expected to
 * take their labels from one tagged record. UnitRecord is expected to load its first unit on
 * construction, seek by line index, stop at section ends and comments, and search used IDs. Field
 * parsing must keep the file's decimal point under another culture. ListViewColumnSorter and
 * CRegistryKey are checked last, the registry test writing under a test-only subkey path.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SR2020.Tests
{
    public class UnitFileTests
    {
        /// <summary>
        /// Builds an absolute path under the test assembly's base directory, so stub lookups do not
        /// depend on the working directory.
        /// </summary>
        static string Stub(string sName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", sName);
        }

        /// <summary>
        /// Path.GetTempFileName creates a new empty file, which is then overwritten with one line
        /// per argument; every caller deletes the file when done.
        /// </summary>
        static string WriteFile(params string[] sLines)
        {
            string sPathname = Path.GetTempFileName();
            File.WriteAllLines(sPathname, sLines);
            return sPathname;
        }

        [Fact]
        public void ClassFileReadsTheButtonLabelsFromAFirstRecordMilclass()
        {
            ClassFile cClasses = new ClassFile(Stub("gametext.csv"));
            // Index 21 is read by number rather than through eClasses.
            Assert.Equal(ClassFile.MAX_CLASS_ELEMENTS, cClasses.Count);
            Assert.Equal("Infantry", cClasses[(int)ClassFile.eClasses.Infantry]);
            Assert.Equal("Transport", cClasses[(int)ClassFile.eClasses.SeaTransport]);
            Assert.Equal("Facilities", cClasses[21]);
        }

        [Fact]
        public void MovementTypesFileReadsTheMilmoveRecordAfterOthers()
        {
            MovementTypesFile cMoves = new MovementTypesFile(Stub("gametext.csv"));
            // Sixteen labels are expected: index 0 is the first, constnHover indexes one of them,
            // and 15 is the last.
            Assert.Equal(16, cMoves.Count);
            Assert.Equal("Unmounted", cMoves[0]);
            Assert.Equal("Hover", cMoves[MovementTypesFile.constnHover]);
            Assert.Equal("Supply", cMoves[15]);
        }

        [Fact]
        public void GameRecordsWithoutTheirTagInTheSectionKeepNoFields()
        {
            // A header ends the section before the tag; in the other file no line holds the tag
            string sHeader = WriteFile("1,a,b", "&&NEXT", "milclass,Infantry");
            string sNoTag = WriteFile("1,a,b");
            // Construction runs on a worker task with a ten-second wait, so a reader that never
            // finds its tag fails the test instead of hanging it.
            Task<ClassFile> cRead = Task.Run(() => new ClassFile(sHeader));
            Assert.True(cRead.Wait(10000));
            Assert.Empty(cRead.Result);
            MovementTypesFile cMoves = new MovementTypesFile(sNoTag);
            Assert.Empty(cMoves);
            // Both readers are closed before their temp files are deleted.
            cRead.Result.Close();
            cMoves.Close();
            File.Delete(sHeader);
            File.Delete(sNoTag);
        }

        [Fact]
        public void UnitRecordHoldsTheFirstUnitAfterConstruction()
        {
            UnitRecord cUnits = new UnitRecord(Stub("units.csv"));
            // Line indices are zero-based, so the first unit sits on the stub's third line, with
            // ID 1, class 0 and 30 build days.
            Assert.Equal(2, cUnits.nFirstRecordIndex);
            Assert.Equal(1, cUnits.nUnitID);
            Assert.Equal("Rifle Squad, Line", cUnits.szUnitName);
            Assert.Equal(0, cUnits.nUnitClass);
            Assert.Equal(30.0f, cUnits.fDaysToBuild);
            Assert.True(cUnits.IsUnitRecord());
            UnitRecord.UnitElement[] elements = null;
            Assert.True(cUnits.AllocateUnitElementArray(ref elements));
            // One element slot is expected for each column index from 0 through constMaxElement.
            Assert.Equal(UnitRecord.constMaxElement + 1, elements.Length);

            // Bridging is column 75; column 90 is an unused placeholder
            string[] sFields = new string[UnitRecord.constMaxElement + 1];
            // The other fields stay null, which string.Join writes as empty, so the line holds
            // only an ID and the Bridging flag.
            sFields[0] = "9";
            sFields[75] = "True";
            string sPathname = WriteFile(string.Join(",", sFields));
            UnitRecord cBridging = new UnitRecord(sPathname);
            Assert.True(cBridging.bBridging);
            cBridging.Close();
            File.Delete(sPathname);
        }

        [Fact]
        public void GetRecordStopsAtTheSectionEndAndRewindsBehindIt()
        {
            UnitRecord cUnits = new UnitRecord(Stub("units.csv"));
            // Line 4 is the class-ID line ",2,Class 2": a record, but not a unit
            Assert.Equal(4, cUnits.GetRecord(4));
            Assert.False(cUnits.IsUnitRecord());
            // Line 18 is the closing "&&END" header
            Assert.Equal(-1, cUnits.GetRecord(18));
            Assert.Equal(18, cUnits.nEndOfSection);
            Assert.Empty(cUnits);
            Assert.Equal(-1, cUnits.GetRecord(19));
            Assert.Equal(17, cUnits.GetRecord(17));
            Assert.Equal("21001", cUnits.GetString(0));
        }

        [Fact]
        public void GetRecordStopsAtACommentBetweenRecords()
        {
            string sPathname = WriteFile("1,a", "// note", "2,b");
            CSVFile cFile = new CSVFile(sPathname, 4);
            // The comment at index 1 stops the search before index 2, so -1 comes back and the
            // current index stays on the comment; GetNextRecord then steps past it to index 2.
            Assert.Equal(-1, cFile.GetRecord(2));
            Assert.Equal(1, cFile.nCurrentLineIndex);
            Assert.Equal(2, cFile.GetNextRecord());
            Assert.Equal("b", cFile.GetString(1));
            cFile.Close();
            File.Delete(sPathname);
        }

        [Fact]
        public void IDSearchesFindTheNextUsedIDAndDuplicates()
        {
            UnitRecord cUnits = new UnitRecord(Stub("units.csv"));
            // GetNewID for class 3 searches from 3001: the next used ID is 8001
            Assert.Equal(8001, cUnits.GetGreaterOrEqual(3001));
            Assert.Equal(-1, cUnits.GetGreaterOrEqual(21002));
            // IsUnique takes the ID as text: 8002 is expected to be in use already, 8003 not.
            Assert.False(cUnits.IsUnique("8002"));
            Assert.True(cUnits.IsUnique("8003"));
        }

        [Fact]
        public void FieldsParseQuotedCommasDecimalsAndBooleans()
        {
            string sPathname = WriteFile("7,\"Rifle Squad, Line\",2.7,TRUE,false,");
            UnitRecord cFile = new UnitRecord(sPathname);
            // The quoted comma stays inside one field, and the trailing empty field is not
            // counted, yet GetString(5) still returns an empty string.
            Assert.Equal(5, cFile.Count);
            Assert.Equal("Rifle Squad, Line", cFile.GetString(1));
            // "2.7" read as an int gives 2, not 3, and the name gives 0; the booleans match TRUE
            // and false regardless of case.
            Assert.Equal(2, cFile.GetInt(2));
            Assert.Equal(2.7f, cFile.GetFloat(2));
            Assert.True(cFile.GetBool(3));
            Assert.False(cFile.GetBool(4));
            Assert.Equal(0, cFile.GetInt(1));
            Assert.Equal("", cFile.GetString(5));
            // The file's decimal point holds where the user's culture writes a comma
            CultureInfo cCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Under de-DE the same values must come back from the same fields.
                Assert.Equal(2.7f, cFile.GetFloat(2));
                Assert.Equal(2, cFile.GetInt(2));
            }
            finally
            {
                // The culture is restored in finally so later tests on this thread run under the
                // original culture even when an assertion throws.
                Thread.CurrentThread.CurrentCulture = cCulture;
            }
            cFile.Close();
            File.Delete(sPathname);
        }

        [Fact]
        public void ColumnSorterOrdersByTheColumnDataType()
        {
            ListViewItem cTen = new ListViewItem(new string[] { "x", "10" });
            ListViewItem cNine = new ListViewItem(new string[] { "x", "9" });
            ListViewColumnSorter cSorter = new ListViewColumnSorter();
            cSorter.SortColumn = 1;
            // With no Order set, Compare is expected to report the items as equal.
            Assert.Equal(0, cSorter.Compare(cTen, cNine));
            cSorter.Order = SortOrder.Ascending;
            cSorter.Method = (ListViewColumnSorter.eCompareMethod)UnitRecord.eDatatype.eInt;
            // As integers 10 sorts after 9; as strings "10" sorts before "9" because '1' precedes
            // '9', and Descending flips that result.
            Assert.True(cSorter.Compare(cTen, cNine) > 0);
            cSorter.Method = (ListViewColumnSorter.eCompareMethod)UnitRecord.eDatatype.eString;
            Assert.True(cSorter.Compare(cTen, cNine) < 0);
            cSorter.Order = SortOrder.Descending;
            Assert.True(cSorter.Compare(cTen, cNine) > 0);
            // Float columns read the file's decimal point in any culture
            CultureInfo cCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                cNine.SubItems[1].Text = "2.75";
                cSorter.Method = (ListViewColumnSorter.eCompareMethod)UnitRecord.eDatatype.eFloat;
                // Descending is still set, so 10 against 2.75 read as floats compares below zero.
                Assert.True(cSorter.Compare(cTen, cNine) < 0);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cCulture;
            }
        }

        [Fact]
        public void RegistryKeyKeepsAValue()
        {
            CRegistryKey cRegistry = new CRegistryKey("Software\\SR2020.Tests", false);
            RegistryKey cKey = cRegistry.CreateSubKey("Files");
            cRegistry.SetValue(cKey, "UnitFile", "units.csv");
            // A value just written reads back, and a name never written returns the supplied
            // default.
            Assert.Equal("units.csv", cRegistry.GetValueStr(cKey, "UnitFile", ""));
            Assert.Equal("none", cRegistry.GetValueStr(cKey, "TextFile", "none"));
            // The subkey and the wrapper's own key are closed separately, the subkey first.
            cKey.Close();
            cRegistry.CloseKey();
        }
    }
}
