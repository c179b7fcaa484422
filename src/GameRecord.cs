using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
namespace SR2020
{
    public class CSVFile: System.Collections.Generic.List<string>
    {
        StreamReader m_cReader = null;
        string m_sFilename;
        string m_sRecord;
        int m_nIndex = -1;
        int m_nFirstRecordIndex = -1;
        int m_nEndOfSection = -1;
        public CSVFile()
        {
            m_sFilename = "";
            m_nIndex = -1;
            m_nFirstRecordIndex = -1;
            m_sRecord = "";
            m_nEndOfSection = -1;
        }
        public CSVFile( string sFilename, int nElements) : base(nElements)
        {
            m_sFilename = sFilename;
            m_nIndex = -1;
            m_nFirstRecordIndex = -1;
            m_sRecord = "";
            m_nEndOfSection = -1;
            try
            {
                m_cReader = new StreamReader(File.Open(m_sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                // Skips leading comment, header and comma-less lines; m_nIndex ends as the
                // zero-based line index of the first record. Reaching end of file makes ReadLine
                // return null, and the null check throws into the catch below.
                while (IsRecord() == false)
                {
                    m_sRecord = m_cReader.ReadLine();
                    m_nIndex++;
                }
                m_nFirstRecordIndex = m_nIndex;
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Cannot open file: {0}.\n{1}", m_sFilename, exc.Message), "File Open Error");
                // On failure the reader may be null or unpositioned, and IsValid is how callers
                // detect that.
                return;
            }
            // Fills the list with the first record's fields so element access works right after
            // construction.
            ParseRecord();
        }
        ~CSVFile()
        {
            if (m_cReader!= null) m_cReader.Close();
        }
        /// <summary>
        /// Get the CSV record at the given line index from the file.
        /// If a line read on the way is blank, a comment, or a section header,
        /// the list is cleared and no record is returned.
        /// </summary>
        /// <param name="nIndex">The line index of the record to read</param>
        /// <returns>The Record number if a record is found or -1 if out of range, EOF or no full CSV record found</returns>
        public int GetRecord(int nIndex)
        {
            // in bounds check
            if (nIndex < 0 || nIndex < m_nFirstRecordIndex || (m_nEndOfSection > -1 && nIndex > m_nEndOfSection))
            {
                return -1;
            }
            // already have index
            if( nIndex == m_nIndex)  return nIndex;
            // eof check
            if( m_cReader.EndOfStream == true && nIndex > m_nIndex) return -1;
            // reset file and start reading at the top
            int nReadIndex;
            // Backward requests, and any request made after the section end was hit, are served by
            // rereading from the top up to the first record.
            if( nIndex < m_nIndex || m_nIndex == m_nEndOfSection)
            {
                nReadIndex = -1;
                Rewind();
                // Reading lines until nReadIndex equals m_nFirstRecordIndex leaves the reader just
                // past the first record, matching the state the constructor left.
                while (nReadIndex < m_nFirstRecordIndex)
                {
                    try
                    {
                        m_sRecord = m_cReader.ReadLine();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(string.Format("Error Reading file {0}: {1}", m_sFilename, exc.Message), "File Read Error");
                        break;
                    }
                    nReadIndex++;
                }
                m_nIndex = m_nFirstRecordIndex;
            }
            else
            {
                nReadIndex = m_nIndex;
            }
            // read lines until indices are the same
            while( nReadIndex < nIndex && m_cReader.EndOfStream == false)
            {
                try
                {
                    m_sRecord = m_cReader.ReadLine();
                }
                catch (Exception exc)
                {  
                    MessageBox.Show(string.Format("Error Reading file {0}:{1}", m_sFilename, exc.Message), "File Read Error");
                    break;
                }
                if (m_sRecord == null)  return -1;
                nReadIndex++;
                m_nIndex = nReadIndex;
                // A comment, blank, comma-less or section-header line ends the scan. The list is
                // cleared so callers see no fields, and -1 is returned even if nIndex was not
                // reached.
                if (IsComment() || !HasSeperator() || m_sRecord.Length == 0 || IsSectionHeader() == true)
                {
                    if( IsSectionHeader() == true)
                    {
                        // The first section header found marks the last valid index; later calls
                        // past this index are rejected by the bounds check.
                        m_nEndOfSection = nReadIndex;
                    }
                    m_sRecord = "";
                    Clear();
                    return -1;
                }
            }
            ParseRecord();
            // return the index of the data read
            return m_nIndex;
        }
        public int GetNextRecord()
        {
            // Returns -1 at a section end or file end, which callers such as GameRecord use to
            // stop scanning.
            if (GetRecord(m_nIndex + 1) < 0) return -1;
            return m_nIndex;
        }
        public int nCurrentLineIndex
        {
            get { return m_nIndex; }
        }
        public int nFirstRecordIndex
        {
            get { return m_nFirstRecordIndex; }
        }
        public bool IsValid
        {
            get { return (m_cReader != null && m_cReader.BaseStream.CanRead == true); }
        }
        public bool bEOF
        {
            get { return m_cReader.EndOfStream; }
        }
        public int nListCount
        {
            get { return this.Count; }
        }
        public int nEndOfSection
        {
            get { return m_nEndOfSection; }
        }
        public string sFilename
        {
            get { return m_sFilename; }
        }
        public StreamReader cReader
        {
            get
            {
                return m_cReader;
            }
        }
        public string GetLine
        {
            get { return m_sRecord; }
        }
        public void Rewind()
        {
            try
            {
                m_cReader.BaseStream.Seek(0, SeekOrigin.Begin);
                m_cReader.DiscardBufferedData();
            }
            catch (Exception exc)
            {
                MessageBox.Show(string.Format("Error Rewinding file {0}", exc.Message), "File Error");
            }
            finally
            {
                // The index is reset even if the seek failed, so later reads count lines from the
                // top again.
                m_nIndex = -1;
                m_sRecord = "";
                Clear();
            }
        }
        public string ReadLine(int nLineNo)
        {
            if (nLineNo == m_nIndex) return m_sRecord; // current line
            // Unlike GetRecord, this reads raw lines with no record filtering and does not reparse
            // the fields.
            if (nLineNo < m_nIndex) Rewind();
            while (m_cReader.EndOfStream == false)
            {
                try
                {
                    m_sRecord = m_cReader.ReadLine();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(string.Format("Error Reading file {0}:{1}", m_sFilename, exc.Message), "File Read Error");
                    break;
                }
                m_nIndex++;
                if (m_nIndex == nLineNo) return m_sRecord;
            }
            // An empty string is returned both at end of file and when the line itself is empty.
            return "";
        }
        /// <summary>
        /// Reads the line following the current line, unless the end of the file
        /// has been reached.
        /// </summary>
        /// <returns>true if a next line was read, false at end of file</returns>
        public bool bReadNextLine()
        {
            if (!m_cReader.EndOfStream) ReadLine(m_nIndex + 1); else return false;
            return true;
        }
        /// <summary>
        /// This is where the fun begins!
        /// We start with a CSV record string and traverse it with intermediate
        /// indices recording the position of a comma and filling the list
        /// with the elements found.
        /// We start at the position of a non-whitespace (empty)  character.
        /// If we reach the end of the string we are finished.
        /// If we find a quote ", we take everything until the next quote into one element
        /// if we hit a comma, that is the element, and the next element starts immediately.
        /// </summary>
        /// <returns>true if any data is found</returns>
        private bool ParseRecord()
        {
            if (m_sRecord.Length == 0) return false;
            string sData;
            sData = m_sRecord;
            Clear();
            int i , j;
            i = j = 0;
            while (j < sData.Length)
            {
                // i is an offset relative to j, not an absolute index; skipping leading spaces
                // below decrements i so it stays the width of the element from the new j.
                i = sData.Substring(j).IndexOf(",");
                while (j < sData.Length && sData[j] == ' ') { j++; i--; }
                if (j >= sData.Length) break;
                if (sData[j] == '"')
                {
                    j = j + 1;
                    int nCloseQuote = sData.Substring(j).IndexOf("\"");
                    // When the closing quote lies past the next comma, the comma sits inside the
                    // quotes, so i is moved to the first comma after the closing quote.
                    // nCloseQuote is counted from j and i from the opening quote at j - 1, so for
                    // "a,b",c the element is a,b wherever it stands on the line.
                    if (nCloseQuote > i)
                    {
                        i = nCloseQuote + 1;
                        for (; j - 1 + i < sData.Length && sData[j - 1 + i] != ',';) i++;
                    }
                    if (j >= sData.Length || nCloseQuote <= -1) break;
                    // Only the text between the quotes is kept; anything between the closing quote
                    // and the next comma is dropped.
                    Add(sData.Substring(j, nCloseQuote));
                    if (i < 0) break;
                    // The loop advances by j + i + 1, so j is stepped back one to match the quote
                    // it skipped.
                    j = j - 1; // decrease offset because we are using j+1 on exit for next element
                }
                else
                {
                    if (i > -1)
                    {
                        Add(sData.Substring(j, i));
                    } else // last element
                    {
                        Add(sData.Substring(j));
                        break;
                    }
                }
                // The list was created with a fixed capacity, so parsing stops once it is full and
                // any extra fields on the line are ignored.
                if (Count == Capacity) break;
                j = j + i + 1;
            }
            return Count > 0;
        }

        /// <summary>
        /// A line from the record base is the start of a full CSV record if
        /// 	There are at least one comma
        /// and it is not a comment
        /// and it is not a section header
        /// </summary>
        public bool IsRecord()
        {
            return HasSeperator() && !IsComment() && !IsSectionHeader();
        }

        private bool HasSeperator()
        {
            return (m_sRecord.IndexOf( ',') == -1) ? false : true;
        }

        private bool IsComment()
        {
            if (m_sRecord.Length < 2) return false;
            string s = m_sRecord.Substring(0, 2);
            return (s == "//") ? true : false;
        }

        private bool IsSectionHeader()
        {
            if (m_sRecord.Length < 2) return false;
            string s = m_sRecord.Substring(0, 2);
            return ( s == "&&") ? true : false;
        }

        public string GetString(int nElement)
        {
            return (nElement + 1 > Count) ? "" : this[nElement];
        }

        public int GetInt(int nElement)
        {
            double n = 0;
            if( nElement + 1 > Count || this[nElement].Length == 0) return 0;
            // Parsing as double accepts decimal text such as "2.7", which the cast truncates to 2.
            // The file writes a decimal point whatever the user's culture. Unparseable text yields
            // 0.
            if( false == double.TryParse( this[nElement], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out n)) return 0;
            return (int)n;
        }

        public float GetFloat(int nElement)
        {
            double n = 0;
            if( nElement + 1 > Count || this[nElement].Length == 0) return 0;
            if( false == double.TryParse( this[nElement], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out n)) return 0;
            return (float)n;
        }

        public bool GetBool(int nElement)
        {
            if( nElement + 1 > Count || this[nElement].Length == 0) return false;
            string s = this[nElement].ToLower();
            // Any field containing "true" anywhere counts as true, so "untrue" returns true as
            // well.
            return s.IndexOf("true") > -1 ;
        }


        public void Close()
        {
            m_cReader.Close();
            m_nIndex = -1;
        }
    }
    public class GameRecord : CSVFile
    {
        int m_nMaxElements;
        /// <summary>
        /// One extra slot is allowed because the tag word occupies field 0 and is removed after the
        /// search.
        /// </summary>
        public GameRecord(int nCapacity, string sPathname, string sTagWord):base( sPathname,  nCapacity+1)
        {
            if (!IsValid) return;
            m_nMaxElements = nCapacity;
            // Scans forward from the first record until a record whose first field equals the
            // tag, and stops at the section end, where GetNextRecord no longer advances.
            while(bEOF == false && GetString(0) != sTagWord)
            {
                if (GetNextRecord() < 0 && nCurrentLineIndex == nEndOfSection) break;
            }
            // Drops the tag word so field 0 becomes the first real value. Without the tag no
            // fields are kept.
            if (GetString(0) == sTagWord) RemoveAt(0); else Clear();
            // Trims to nCapacity fields so callers can index 0 to nCapacity-1.
            if (Count > m_nMaxElements) RemoveRange(m_nMaxElements, Count - m_nMaxElements);
        }

    }
    public class ClassFile : GameRecord
    {
        public enum eClasses
        {
            Infantry, Recon, Tank, AntiTank, Artillery,
            AirDefense, LandTransport, Helicopter, Missile,
            FighterInterceptor, FighterBomber, MultiRoleFighter,
            StrategicBomber, PatrolAWACS, AirTransport,
            Submarines, Carriers, DestroyersCruisers,
            FrigatesCorvettes, PatrolSupport, SeaTransport
        }

        /// <summary>
        /// The enum holds 21 classes at indices 0 to 20; slot 21 is reserved for the Facilities
        /// entry set in the constructor.
        /// </summary>
        public const int MAX_CLASS_ELEMENTS = 22; 
        const string constsTag = "milclass";

        public ClassFile(string sPathname) : base( MAX_CLASS_ELEMENTS, sPathname, constsTag)
        {
            // A file without the tag leaves no classes to name.
            if (!IsValid || Count == 0) return;
            // Overwrites the last slot unconditionally. This throws if the tagged record yielded
            // fewer than 22 fields.
            this[21] = "Facilities";
        }
    }
}
