/*
 * Maps one row of a comma-separated unit table, handled through the CSVFile base class, onto typed
 * fields, using a fixed layout of 133 columns numbered 0 to 132. The column constants name
 * positions, and PopulateRecord copies the base class's current record into the private fields
 * through GetInt, GetString, GetFloat and GetBool. The properties, and a few public fields, then
 * expose that copy. AllocateUnitElementArray builds a parallel table with one UnitElement per
 * column, giving its header, data type and unused flag, so a constant's value is also its index in
 * that table. GetGreaterOrEqual and IsUnique walk the section from its first record, which moves
 * the base class's current record, so PopulateRecord only reflects the row that is current when it
 * is called.
 */
namespace SR2020
{
    using System;

    public class UnitRecord : CSVFile
    {
        /// <summary>
        /// This is the highest column index in use, the same value as const_npic4. A full record
        /// therefore spans columns 0 to 132, which is 133 columns.
        /// </summary>
        public const int constMaxElement = 132;
        /// <summary>
        /// Column 0. GetGreaterOrEqual and IsUnique read the ID with the literal GetInt(0) rather
        /// than through this constant, so moving the ID column means changing those calls as well.
        /// </summary>
        public const int const_nUnitID = 0;
        /// <summary>
        /// Column 1 is read with GetString, and the element table types it as eString. Column 12 is
        /// the only other string column.
        /// </summary>
        public const int const_nUnitName = 1;
        public const int const_nUnitClass = 2;
        /// <summary>
        /// The element table flags Picture Number as unused, yet PopulateRecord still reads column
        /// 3 into m_nPicNumber. The bUnused flag describes the column for the table only and does
        /// not decide which columns are loaded. The same holds for Upgrade To, Replaced By, Refit
        /// To, NBC Protected, ECM Unit, Naval Port, Base and Synthetic.
        /// </summary>
        private const int const_nPicNumber = 3;
        private const int const_nTechLevel = 4;
        private const int const_nYearObsolete = 5;
        private const int const_nMarketAvail = 6;
        private const int const_nTargetType = 7;
        /// <summary>
        /// The public constants can be used by other classes to read a column straight from the
        /// base class without a populated UnitRecord. Changing one of their values moves the column
        /// for those callers too.
        /// </summary>
        public const int const_nMoveType = 8;
        private const int const_nInitiative = 9;
        private const int const_nStealth = 10;
        private const int const_nCarrierCapacity = 11;
        private const int const_nRegionCode = 12;
        private const int const_nBattalionSize = 13;
        private const int const_nSquadCrew = 14;
        private const int const_nUpgradeTo = 15;
        private const int const_nReplacedBy = 16;
        private const int const_nRefitTo = 17;
        /// <summary>
        /// Column 18 has no constant and is never read. In the element array it is the
        /// "unused1" placeholder, so the move speed field starts at 19.
        /// </summary>
        private const int const_nMoveSpeed = 19;
        private const int const_nMissileCapacity = 20;
        private const int const_nSpotType1 = 21;
        private const int const_nSpotType2 = 22;
        /// <summary>
        /// Both tech prerequisite columns, 23 and 24, are public and read as ints. The element
        /// table gives them the headers Tech Prereq1 and Tech Prereq2.
        /// </summary>
        public const int const_nTechPrereq1 = 23;
        public const int const_nTechPrereq2 = 24;
        /// <summary>
        /// Columns 25 and 26 are the first float columns. The element table types them as eFloat,
        /// and PopulateRecord uses GetFloat for both.
        /// </summary>
        private const int const_nDaysToBuild = 25;
        private const int const_nCostToBuild = 26;
        /// <summary>
        /// Column 27 is skipped here. It is listed as "unused2" in the element array.
        /// </summary>
        private const int const_nUraniumCost = 28;
        private const int const_nWeight = 29;
        private const int const_nSupplyLevel = 30;
        private const int const_nCargoCapacity = 31;
        private const int const_nMovementRange = 32;
        /// <summary>
        /// Column 33 is skipped here. It is listed as "unused4" in the element array.
        /// </summary>
        private const int const_nFuelCap = 34;
        private const int const_nCombatTime = 35;
        private const int const_nAmmoCapacity = 36;
        private const int const_nSoftAtt0 = 37;
        private const int const_nHardAtt1 = 38;
        private const int const_nFortAtt2 = 39;
        /// <summary>
        /// Column 59, between NBC Protected (58) and this one, is the unused5 placeholder in the
        /// element table and has no constant.
        /// </summary>
        private const int const_nCloseAirAtt3 = 40;
        private const int const_nMidAirAtt4 = 41;
        /// <summary>
        /// Column 61 is skipped. It is listed as unused6 in the element table.
        /// </summary>
        private const int const_nHighAirAtt5 = 42;
        private const int const_nSurfaceAtt6 = 43;
        private const int const_nSubAtt7 = 44;
        private const int const_nCCAtt8 = 45;
        /// <summary>
        /// Column 65 is skipped. It is listed as unused7 in the element table.
        /// </summary>
        private const int const_nGroundDef0 = 46;
        private const int const_nAirDef1 = 47;
        private const int const_nIndirectDef2 = 48;
        private const int const_nCCDef3 = 49;
        private const int const_nLandAttrange0 = 50;
        private const int const_nAirAttrange1 = 51;
        private const int const_nSeaAttrange2 = 52;
        private const int const_nSubAttrange3 = 53;
        private const int const_bUpgrade = 54;
        /// <summary>
        /// Columns 73 and 74 before this one are unused8 and unused9 in the element table. This
        /// column, not const_nBridging, is the one PopulateRecord reads into m_bBridging.
        /// </summary>
        private const int const_nMissileUnit = 55;
        public const int const_nIndirect = 56;
        public const int const_nBallistic = 57;
        private const int const_nNBCProtected = 58;
        private const int const_nLimitedArc = 60;
        private const int const_nAirCarrier = 62;
        private const int const_nDirectDefenseOnly = 63;
        private const int const_nECMunit = 64;
        private const int const_nRiverCrossing = 66;
        /// <summary>
        /// Column 83, between HasProduction and Close Combat, is the element table's Supply Move
        /// Only entry and has no constant here.
        /// </summary>
        public const int const_nAirDrop = 67;
        private const int const_nAirTanker = 68;
        private const int const_nAirRefuelable = 69;
        public const int const_nUseShortDeck = 70;
        public const int const_nUseLongDeck = 71;
        public const int const_nAmphibunit = 72;
        private const int const_nBridgingUnit = 75;
        private const int const_nDemolition = 76;
        private const int const_nEngineer = 77;
        public const int const_nDockToUnload = 78;
        /// <summary>
        /// Column 93 is skipped. Its element-table entry unused21 is typed eBool rather than eNone,
        /// but it is still flagged unused.
        /// </summary>
        private const int const_nStandOff = 79;
        private const int const_nMoveFirePenalty = 80;
        private const int const_nNoLandCap = 81;
        /// <summary>
        /// Column 96 is skipped. It is listed as unused24 in the element table, typed eBool and
        /// flagged unused.
        /// </summary>
        private const int const_nHasProduction = 82;
        private const int const_nCloseCombat = 84;
        private const int const_nNavalPort = 85;
        /// <summary>
        /// Base, Industry and Urban (86 to 88) have public constants, and their backing fields
        /// m_bBase, m_bIndustry and m_bUrban are public as well.
        /// </summary>
        public const int const_nBase = 86;
        public const int const_nIndustry = 87;
        public const int const_nUrban = 88;
        private const int const_nTransport = 89;
        /// <summary>
        /// This index (90) is an unused placeholder; PopulateRecord reads m_bBridging from
        /// const_nBridgingUnit (75).
        /// </summary>
        private const int const_nBridging = 90;
        private const int const_nRubble = 91;
        private const int const_nSynthetic = 92;
        /// <summary>
        /// Column 110 before this one is the unused26 placeholder.
        /// </summary>
        private const int const_nContainer = 94;
        private const int const_nOnePerHex = 95;
        public const int const_nStrategicNuke = 97;
        public const int const_nTacticalNuke = 98;
        public const int const_nMissileLaunchAuth = 99;
        public const int const_nGuidedMissile = 100;
        /// <summary>
        /// Columns 112 to 116 are the placeholders unused27 to unused31, so the move cost columns
        /// start at 117.
        /// </summary>
        private const int const_nNoBuild = 101;
        private const int const_nDefResearch = 102;
        private const int const_nNoResearch = 103;
        /// <summary>
        /// Both facility requirement columns (120 and 121) are public and read as ints. Columns 122
        /// onward are unused32 to unused42 in the element table.
        /// </summary>
        private const int const_nUsesLargePic = 104;
        public const int const_nMissilePlatform = 106;
        private const int const_nMissilePoints = 107;
        public const int const_nKTYield = 108;
        public const int const_nCompatableComplex = 109;
        private const int const_nEntrenchmentBonus = 111;
        private const int const_nGroundMoveCost = 117;
        private const int const_nNavalMoveCost = 118;
        private const int const_nSourceBitMask = 119;
        public const int const_nReqFacility1 = 120;
        public const int const_nReqFacility2 = 121;
        private const int const_nfireSNDA = 123;
        private const int const_nfireSNDB = 124;
        private const int const_nfireSNDC = 125;
        private const int const_nDeathSND = 126;
        private const int const_nMoveSND = 127;
        private const int const_npic1 = 129;
        private const int const_npic2 = 130;
        private const int const_npic3 = 131;
        private const int const_npic4 = 132;
        /// <summary>
        /// The m_ fields hold a copy of one record taken by PopulateRecord. Before that call, or
        /// after the parameterless constructor, they keep their defaults: 0, 0.0f, false or null.
        /// </summary>
        private int m_nUnitID;
        /// <summary>
        /// Filled with whatever GetString returns for column 1. This class does not check it for
        /// null or empty text.
        /// </summary>
        private string m_szUnitName;
        private int m_nUnitClass;
        private int m_nPicNumber;
        private int m_nTechLevel;
        private int m_nYearObsolete;
        private int m_nMarketAvail;
        private int m_nTargetType;
        private int m_nMoveType;
        private int m_nInitiative;
        private int m_nStealth;
        private int m_nCarrierCapacity;
        /// <summary>
        /// The region code is kept as text, not as a number, matching the eString entry at column
        /// 12.
        /// </summary>
        private string m_szRegionCode;
        private int m_nBattalionSize;
        private int m_nSquadCrew;
        private int m_nUpgradeTo;
        private int m_nReplacedBy;
        private int m_nRefitTo;
        private int m_nMoveSpeed;
        private int m_nMissileCapacity;
        private int m_nSpotType1;
        private int m_nSpotType2;
        private int m_nTechPrereq1;
        private int m_nTechPrereq2;
        /// <summary>
        /// The float fields take columns 25 to 36, read with GetFloat. m_nMovementRange is the one
        /// int among them.
        /// </summary>
        private float m_fDaysToBuild;
        private float m_fCostToBuild;
        private float m_fUraniumCost;
        private float m_fWeight;
        private float m_fSupplyLevel;
        private float m_fCargoCapacity;
        /// <summary>
        /// Movement Range (column 32) sits among the float columns but is read with GetInt and
        /// typed eInt in the element table.
        /// </summary>
        private int m_nMovementRange;
        private float m_fFuelCap;
        private float m_fCombatTime;
        private float m_fAmmoCapacity;
        /// <summary>
        /// The suffix digits 0 to 8 on the attack fields, 0 to 3 on the defence and range fields,
        /// follow the order of columns 37 to 53.
        /// </summary>
        private int m_nSoftAtt0;
        private int m_nHardAtt1;
        private int m_nFortAtt2;
        private int m_nCloseAirAtt3;
        private int m_nMidAirAtt4;
        private int m_nHighAirAtt5;
        private int m_nSurfaceAtt6;
        private int m_nSubAtt7;
        private int m_nCCAtt8;
        private int m_nGroundDef0;
        private int m_nAirDef1;
        private int m_nIndirectDef2;
        private int m_nCCDef3;
        private int m_nLandAttrange0;
        private int m_nAirAttrange1;
        private int m_nSeaAttrange2;
        private int m_nSubAttrange3;
        /// <summary>
        /// The bool fields come from columns 54 to 100, each read with GetBool. How a cell's text
        /// becomes true or false is decided by the base class.
        /// </summary>
        private bool m_bUpgrade;
        private bool m_bMissileUnit;
        private bool m_bIndirect;
        private bool m_bBallistic;
        private bool m_bNBCProtected;
        private bool m_bLimitedArc;
        private bool m_bAirCarrier;
        private bool m_bDirectDefenseOnly;
        private bool m_bECMunit;
        private bool m_bRiverCrossing;
        private bool m_bAirDrop;
        private bool m_bAirTanker;
        private bool m_bAirRefuelable;
        private bool m_bUseShortDeck;
        private bool m_bUseLongDeck;
        private bool m_bAmphibunit;
        private bool m_bBridging;
        private bool m_bDemolition;
        private bool m_bEngineer;
        private bool m_bDockToUnload;
        private bool m_bStandOff;
        private bool m_bMoveFirePenalty;
        private bool m_bNoLandCap;
        private bool m_bHasProduction;
        private bool m_bCloseCombat;
        private bool m_bNavalPort;
        /// <summary>
        /// These three fields are public, so code outside the class can read or change them
        /// directly. The private properties bBase, bIndustry and bUrban wrap the same storage.
        /// </summary>
        public bool m_bBase;
        public bool m_bIndustry;
        public bool m_bUrban;
        private bool m_bSynthetic;
        private bool m_bContainer;
        private bool m_bOnePerHex;
        private bool m_bStrategicNuke;
        private bool m_bTacticalNuke;
        private bool m_bMissileLaunchAuth;
        private bool m_bGuidedMissile;
        private bool m_bNoBuild;
        private bool m_bDefResearch;
        private bool m_bNoResearch;
        /// <summary>
        /// The int fields for columns 106 to 121 are read after the bools. Their order among the
        /// reads does not matter because each read takes a fixed column of the same record.
        /// </summary>
        private int m_nMissilePlatform;
        private int m_nMissilePoints;
        private int m_nKTYield;
        private int m_nCompatableComplex;
        private int m_nEntrenchmentBonus;
        private int m_nGroundMoveCost;
        private int m_nNavalMoveCost;
        /// <summary>
        /// Column 119 is read as a plain int. No bit of it is tested or split in this class.
        /// </summary>
        private int m_nSourceBitMask;
        private int m_nReqFacility1;
        private int m_nReqFacility2;

        /// <summary>
        /// The base class is told how many columns a record has, one more than constMaxElement.
        /// PopulateRecord then copies the fields of whatever record the base constructor left
        /// current.
        /// </summary>
        public UnitRecord(string sPathname) : base(sPathname, constMaxElement + 1)
        {
            // The fields describe only this record. Moving the base class to another record later,
            // for example through GetGreaterOrEqual or IsUnique, does not refresh them until
            // PopulateRecord is called again.
            this.PopulateRecord();
        }

        /// <summary>
        /// Uses the base class's parameterless constructor and loads no record, so every field
        /// keeps its default until PopulateRecord or a setter runs.
        /// </summary>
        public UnitRecord()
        {
        }

        /// <summary>
        /// Replaces the caller's array with a new one of 133 UnitElement entries, one per column,
        /// whose index equals the column constant. Returns true on success. On a SystemException it
        /// shows a message box and returns false, and the caller's variable is left unchanged
        /// because it is only assigned once the whole array has been built.
        /// </summary>
        public bool AllocateUnitElementArray(ref UnitElement[] UnitElementArray)
        {
            try
            {
                // The entries must stay in column order, since consumers index this array by
                // column number. For example, entry 19 is Move Speed because entry 18 is the
                // unused1 placeholder, and entry 132 is unused42, so the array length is
                // constMaxElement + 1 = 133. Adding or removing an entry shifts every later
                // column.
                UnitElementArray = new UnitElement[] { new UnitElement("Unit ID", eDatatype.eInt, false), new UnitElement("Unit Name", eDatatype.eString, false), new UnitElement("Unit Class", eDatatype.eInt, false), new UnitElement("Picture Number", eDatatype.eInt, true), new UnitElement("Tech Level", eDatatype.eInt, false), new UnitElement("Year Obsolete", eDatatype.eInt, false), new UnitElement("Market Avail", eDatatype.eInt, false), new UnitElement("Target Type", eDatatype.eInt, false), new UnitElement("Move Type", eDatatype.eInt, false), new UnitElement("Initiative", eDatatype.eInt, false), new UnitElement("Stealth", eDatatype.eInt, false), new UnitElement("Carrier Capacity", eDatatype.eInt, false), new UnitElement("Region Code", eDatatype.eString, false), new UnitElement("Battalion Size", eDatatype.eInt, false), new UnitElement("Squad Crew", eDatatype.eInt, false), new UnitElement("Upgrade To", eDatatype.eInt, true), 
                    new UnitElement("Replaced By", eDatatype.eInt, true), new UnitElement("Refit To", eDatatype.eInt, true), new UnitElement("unused1", eDatatype.eNone, true), new UnitElement("Move Speed", eDatatype.eInt, false), new UnitElement("Missile Capacity", eDatatype.eInt, false), new UnitElement("Radar Spot Type", eDatatype.eInt, false), new UnitElement("Sonar Spot Type", eDatatype.eInt, false), new UnitElement("Tech Prereq1", eDatatype.eInt, false), new UnitElement("Tech Prereq2", eDatatype.eInt, false), new UnitElement("Days To Build", eDatatype.eFloat, false), new UnitElement("Cost To Build", eDatatype.eFloat, false), new UnitElement("unused2", eDatatype.eNone, true), new UnitElement("Uranium Cost", eDatatype.eFloat, false), new UnitElement("Weight", eDatatype.eFloat, false), 
                    new UnitElement("Supply Level", eDatatype.eFloat, false), new UnitElement("Cargo Capacity", eDatatype.eFloat, false), new UnitElement("Movement Range", eDatatype.eInt, false), new UnitElement("unused4", eDatatype.eNone, true), new UnitElement("Fuel Cap", eDatatype.eFloat, false), new UnitElement("Combat Time", eDatatype.eFloat, false), new UnitElement("Ammo Capacity", eDatatype.eFloat, false), new UnitElement("Soft Att", eDatatype.eInt, false), new UnitElement("Hard Att", eDatatype.eInt, false), new UnitElement("Fort Att", eDatatype.eInt, false), new UnitElement("Close Air Att", eDatatype.eInt, false), new UnitElement("Mid Air Att", eDatatype.eInt, false), new UnitElement("High Air Att", eDatatype.eInt, false), new UnitElement("Surface Att", eDatatype.eInt, false), 
                    new UnitElement("Sub Att", eDatatype.eInt, false), new UnitElement("CC Att", eDatatype.eInt, false), new UnitElement("Ground Def", eDatatype.eInt, false), new UnitElement("Air Def", eDatatype.eInt, false), new UnitElement("Indirect Def", eDatatype.eInt, false), new UnitElement("CC Def", eDatatype.eInt, false), new UnitElement("Land Att Range", eDatatype.eInt, false), new UnitElement("Air Att Range", eDatatype.eInt, false), new UnitElement("Sea Att Range", eDatatype.eInt, false), new UnitElement("Sub Att Range", eDatatype.eInt, false), new UnitElement("Upgrade", eDatatype.eBool, false), new UnitElement("Missile Unit", eDatatype.eBool, false), new UnitElement("Indirect", eDatatype.eBool, false), new UnitElement("Ballistic", eDatatype.eBool, false), new UnitElement("NBC Protected", eDatatype.eBool, true), 
                    new UnitElement("unused5", eDatatype.eNone, true), new UnitElement("Limited Arc", eDatatype.eBool, false), new UnitElement("unused6", eDatatype.eNone, true), new UnitElement("Air Carrier", eDatatype.eBool, false), new UnitElement("Direct Defense Only", eDatatype.eBool, false), new UnitElement("ECM Unit", eDatatype.eBool, true), new UnitElement("unused7", eDatatype.eNone, true), new UnitElement("RiverCrossing", eDatatype.eBool, false), new UnitElement("Air Droppable", eDatatype.eBool, false), new UnitElement("Air Tanker", eDatatype.eBool, false), new UnitElement("Air Refuelable", eDatatype.eBool, false), new UnitElement("Use Short Deck", eDatatype.eBool, false), new UnitElement("Use Long Deck", eDatatype.eBool, false), new UnitElement("Amphib unit", eDatatype.eBool, false), 
                    new UnitElement("unused8", eDatatype.eNone, true), new UnitElement("unused9", eDatatype.eNone, true), new UnitElement("Bridging", eDatatype.eBool, false), new UnitElement("Demolition", eDatatype.eBool, false), new UnitElement("Engineer", eDatatype.eBool, false), new UnitElement("Dock To Unload", eDatatype.eBool, false), new UnitElement("Stand Off", eDatatype.eBool, false), new UnitElement("Move Fire Penalty", eDatatype.eBool, false), new UnitElement("No Land Cap", eDatatype.eBool, false), new UnitElement("HasProduction", eDatatype.eBool, false), new UnitElement("Supply Move Only", eDatatype.eBool, true), new UnitElement("Close Combat", eDatatype.eBool, false), new UnitElement("Naval Port", eDatatype.eBool, true), new UnitElement("Base", eDatatype.eBool, true), new UnitElement("Industry", eDatatype.eBool, false), 
                    new UnitElement("Urban", eDatatype.eBool, false), new UnitElement("Transport", eDatatype.eBool, true), new UnitElement("Bridging", eDatatype.eBool, true), new UnitElement("Rubble", eDatatype.eBool, true), new UnitElement("Synthetic", eDatatype.eBool, true), new UnitElement("unused21", eDatatype.eBool, true), new UnitElement("Container", eDatatype.eBool, true), new UnitElement("OnePerHex", eDatatype.eBool, true), new UnitElement("unused24", eDatatype.eBool, true), new UnitElement("Strategic Nuke", eDatatype.eBool, false), new UnitElement("Tactical Nuke", eDatatype.eBool, false), new UnitElement("Missile Launch Auth", eDatatype.eBool, false), new UnitElement("Guided Missile", eDatatype.eBool, false), new UnitElement("No Build", eDatatype.eBool, false), 
                    new UnitElement("Def Research", eDatatype.eBool, false), new UnitElement("No Research", eDatatype.eBool, false), new UnitElement("Uses large pic", eDatatype.eBool, true), new UnitElement("unused25", eDatatype.eNone, true), new UnitElement("Missile Platform", eDatatype.eInt, false), new UnitElement("Missile Points", eDatatype.eInt, false), new UnitElement("KT Yield", eDatatype.eInt, false), new UnitElement("Compatable complex", eDatatype.eInt, false), new UnitElement("unused26", eDatatype.eNone, true), new UnitElement("Entrenchment Bonus", eDatatype.eInt, false), new UnitElement("unused27", eDatatype.eNone, true), new UnitElement("unused28", eDatatype.eNone, true), new UnitElement("unused29", eDatatype.eNone, true), new UnitElement("unused30", eDatatype.eNone, true), new UnitElement("unused31", eDatatype.eNone, true), 
                    new UnitElement("Ground Move Cost", eDatatype.eInt, false), new UnitElement("Naval Move Cost", eDatatype.eInt, false), new UnitElement("Source Bit Mask", eDatatype.eInt, false), new UnitElement("Req Facility 1", eDatatype.eInt, false), new UnitElement("Req Facility 2", eDatatype.eInt, false), new UnitElement("unused32", eDatatype.eNone, true), new UnitElement("unused33", eDatatype.eNone, true), new UnitElement("unused34", eDatatype.eNone, true), new UnitElement("unused35", eDatatype.eNone, true), new UnitElement("unused36", eDatatype.eNone, true), new UnitElement("unused37", eDatatype.eNone, true), new UnitElement("unused38", eDatatype.eNone, true), new UnitElement("unused39", eDatatype.eNone, true), new UnitElement("unused40", eDatatype.eNone, true), new UnitElement("unused41", eDatatype.eNone, true), 
                    new UnitElement("unused42", eDatatype.eNone, true)
                 };
            }
            catch (SystemException exception)
            {
                // Only SystemException and its subclasses are caught here. The message text
                // includes the exception's own message.
                System.Windows.Forms.MessageBox.Show(string.Format("Cannot allocate UnitElementArray: {0}.", exception.Message));
                return false;
            }
            // Reached only when the array was built and assigned.
            return true;
        }

        /// <summary>
        /// Returns the unit ID of the first qualifying record, in file order, whose ID is at least
        /// nTargetID, or -1 if none qualifies. The scan starts at the first record and leaves the
        /// base class positioned on the record where it stopped. Example: IDs 5, 12, 20 in file
        /// order with target 10 return 12. IDs 20, 12 with target 10 return 20, because the first
        /// match wins, not the smallest. A target of 25 returns -1.
        /// </summary>
        public int GetGreaterOrEqual(int nTargetID)
        {
            // Starts from the first record of the section, whatever record the caller had current.
            // The index returned by GetRecord is kept in nRecord but is not checked before the
            // first pass of the loop.
            int nRecord = this.nFirstRecordIndex;
            nRecord = this.GetRecord(nRecord);
            int nUnitID = 0;
            do
            {
                // Records that do not pass the Count threshold are not compared, but the loop
                // still moves past them.
                if (this.Count > MultiColumnForm.UNIT_ELEMENT_THRESHOLD)
                {
                    // Column 0 is the unit ID column, the same column as const_nUnitID.
                    nUnitID = this.GetInt(0);
                    if (nUnitID >= nTargetID)
                    {
                        return nUnitID;
                    }
                }
                // Stops at end of file before asking for another record.
                if (this.bEOF)
                {
                    break;
                }
                // Advances the base class's current record. Its return value feeds the loop test
                // below.
                nRecord = this.GetNextRecord();
            }
            while ((nRecord != -1) || (this.nCurrentLineIndex != this.nEndOfSection));
            // No qualifying record had an ID at or above the target. A caller cannot tell this
            // apart from a record whose ID is -1 when the target is -1 or lower.
            return -1;
        }

        /// <summary>
        /// True only when the base class reports the current line as a record and the line's first
        /// character is not a comma. A line that opens with a comma has an empty first column,
        /// which is the unit ID column.
        /// </summary>
        public bool IsUnitRecord()
        {
            // The first character is read directly from GetLine. The IsRecord test runs first, and
            // && stops evaluation when it fails.
            if (this.IsRecord() && (this.GetLine[0] != ','))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks that sUnitID is an integer that no qualifying record in the section already uses
        /// as its ID. A malformed ID shows a format error and returns false, the same result as a
        /// duplicate, so callers cannot tell the two cases apart from the return value alone.
        /// </summary>
        public bool IsUnique(string sUnitID)
        {
            try
            {
                // Called only to validate the text. A non-numeric string such as "12a" throws
                // FormatException, and a value outside the int range such as "3000000000" throws
                // OverflowException; both land in the catch below.
                Convert.ToInt32(sUnitID);
            }
            catch (Exception)
            {
                // The message box is shown before returning false, so callers should not show a
                // second message for the same format error.
                System.Windows.Forms.MessageBox.Show("This Unit ID must be an integer.", "Format Error");
                return false;
            }
            // Saves the current line so it can be restored after the scan, which moves through
            // every record from the first one.
            int nCurrentLineIndex = this.nCurrentLineIndex;
            int nRecord = this.nFirstRecordIndex;
            nRecord = this.GetRecord(nRecord);
            // Parsed a second time. The value cannot fail here, since the same text already
            // converted above.
            int nUnitID = Convert.ToInt32(sUnitID);
            do
            {
                // Only records that pass the Count threshold are compared. Example: with IDs 3, 7,
                // 9 in the section, "7" returns false and "8" returns true.
                if ((this.Count > MultiColumnForm.UNIT_ELEMENT_THRESHOLD) && (nUnitID == this.GetInt(0)))
                {
                    // On a match the method returns at once, so the matching record is left
                    // current. The saved line is restored only on the path that finishes the scan
                    // without a match.
                    return false;
                }
                if (this.bEOF)
                {
                    break;
                }
                nRecord = this.GetNextRecord();
            }
            while ((nRecord != -1) || (this.nCurrentLineIndex != this.nEndOfSection));
            // Puts the base class back on the line that was current before the scan, so a caller
            // that had a record open sees the same record afterwards.
            this.GetRecord(nCurrentLineIndex);
            return true;
        }

        /// <summary>
        /// Copies the current record of the base class into the fields, one call per column
        /// constant. Call it after positioning on a record, and again after any move, because
        /// nothing else refreshes the fields. Columns without a constant, and some columns that do
        /// have one, are not read.
        /// </summary>
        public void PopulateRecord()
        {
            // Ints use GetInt, the two text columns use GetString, columns 25 to 36 except 32 use
            // GetFloat, and columns 54 to 100 use GetBool. The getter chosen for a column should
            // match the data type of its element-table entry.
            this.m_nUnitID = this.GetInt(const_nUnitID);
            this.m_szUnitName = this.GetString(const_nUnitName);
            this.m_nUnitClass = this.GetInt(const_nUnitClass);
            this.m_nPicNumber = this.GetInt(const_nPicNumber);
            this.m_nTechLevel = this.GetInt(const_nTechLevel);
            this.m_nYearObsolete = this.GetInt(const_nYearObsolete);
            this.m_nMarketAvail = this.GetInt(const_nMarketAvail);
            this.m_nTargetType = this.GetInt(const_nTargetType);
            this.m_nMoveType = this.GetInt(const_nMoveType);
            this.m_nInitiative = this.GetInt(const_nInitiative);
            this.m_nStealth = this.GetInt(const_nStealth);
            this.m_nCarrierCapacity = this.GetInt(const_nCarrierCapacity);
            this.m_szRegionCode = this.GetString(const_nRegionCode);
            this.m_nBattalionSize = this.GetInt(const_nBattalionSize);
            this.m_nSquadCrew = this.GetInt(const_nSquadCrew);
            this.m_nUpgradeTo = this.GetInt(const_nUpgradeTo);
            this.m_nReplacedBy = this.GetInt(const_nReplacedBy);
            this.m_nRefitTo = this.GetInt(const_nRefitTo);
            // Move Speed is read from column 19, not 18, because column 18 is the unused1
            // placeholder.
            this.m_nMoveSpeed = this.GetInt(const_nMoveSpeed);
            this.m_nMissileCapacity = this.GetInt(const_nMissileCapacity);
            this.m_nSpotType1 = this.GetInt(const_nSpotType1);
            this.m_nSpotType2 = this.GetInt(const_nSpotType2);
            this.m_nTechPrereq1 = this.GetInt(const_nTechPrereq1);
            this.m_nTechPrereq2 = this.GetInt(const_nTechPrereq2);
            this.m_fDaysToBuild = this.GetFloat(const_nDaysToBuild);
            this.m_fCostToBuild = this.GetFloat(const_nCostToBuild);
            // Uranium Cost is read from column 28. Column 27 is the unused2 placeholder.
            this.m_fUraniumCost = this.GetFloat(const_nUraniumCost);
            this.m_fWeight = this.GetFloat(const_nWeight);
            this.m_fSupplyLevel = this.GetFloat(const_nSupplyLevel);
            this.m_fCargoCapacity = this.GetFloat(const_nCargoCapacity);
            this.m_nMovementRange = this.GetInt(const_nMovementRange);
            // Fuel Cap is read from column 34. Column 33 is the unused4 placeholder.
            this.m_fFuelCap = this.GetFloat(const_nFuelCap);
            this.m_fCombatTime = this.GetFloat(const_nCombatTime);
            this.m_fAmmoCapacity = this.GetFloat(const_nAmmoCapacity);
            this.m_nSoftAtt0 = this.GetInt(const_nSoftAtt0);
            this.m_nHardAtt1 = this.GetInt(const_nHardAtt1);
            this.m_nFortAtt2 = this.GetInt(const_nFortAtt2);
            this.m_nCloseAirAtt3 = this.GetInt(const_nCloseAirAtt3);
            this.m_nMidAirAtt4 = this.GetInt(const_nMidAirAtt4);
            this.m_nHighAirAtt5 = this.GetInt(const_nHighAirAtt5);
            this.m_nSurfaceAtt6 = this.GetInt(const_nSurfaceAtt6);
            this.m_nSubAtt7 = this.GetInt(const_nSubAtt7);
            this.m_nCCAtt8 = this.GetInt(const_nCCAtt8);
            this.m_nGroundDef0 = this.GetInt(const_nGroundDef0);
            this.m_nAirDef1 = this.GetInt(const_nAirDef1);
            this.m_nIndirectDef2 = this.GetInt(const_nIndirectDef2);
            this.m_nCCDef3 = this.GetInt(const_nCCDef3);
            this.m_nLandAttrange0 = this.GetInt(const_nLandAttrange0);
            this.m_nAirAttrange1 = this.GetInt(const_nAirAttrange1);
            this.m_nSeaAttrange2 = this.GetInt(const_nSeaAttrange2);
            this.m_nSubAttrange3 = this.GetInt(const_nSubAttrange3);
            // The first bool column is 54. The constant's name starts with const_b, unlike its
            // neighbours, but it is used the same way.
            this.m_bUpgrade = this.GetBool(const_bUpgrade);
            this.m_bMissileUnit = this.GetBool(const_nMissileUnit);
            this.m_bIndirect = this.GetBool(const_nIndirect);
            this.m_bBallistic = this.GetBool(const_nBallistic);
            this.m_bNBCProtected = this.GetBool(const_nNBCProtected);
            this.m_bLimitedArc = this.GetBool(const_nLimitedArc);
            this.m_bAirCarrier = this.GetBool(const_nAirCarrier);
            this.m_bDirectDefenseOnly = this.GetBool(const_nDirectDefenseOnly);
            this.m_bECMunit = this.GetBool(const_nECMunit);
            this.m_bRiverCrossing = this.GetBool(const_nRiverCrossing);
            this.m_bAirDrop = this.GetBool(const_nAirDrop);
            this.m_bAirTanker = this.GetBool(const_nAirTanker);
            this.m_bAirRefuelable = this.GetBool(const_nAirRefuelable);
            this.m_bUseShortDeck = this.GetBool(const_nUseShortDeck);
            this.m_bUseLongDeck = this.GetBool(const_nUseLongDeck);
            this.m_bAmphibunit = this.GetBool(const_nAmphibunit);
            // m_bBridging comes from column 75.
            this.m_bBridging = this.GetBool(const_nBridgingUnit);
            this.m_bDemolition = this.GetBool(const_nDemolition);
            this.m_bEngineer = this.GetBool(const_nEngineer);
            this.m_bDockToUnload = this.GetBool(const_nDockToUnload);
            this.m_bStandOff = this.GetBool(const_nStandOff);
            this.m_bMoveFirePenalty = this.GetBool(const_nMoveFirePenalty);
            this.m_bNoLandCap = this.GetBool(const_nNoLandCap);
            this.m_bHasProduction = this.GetBool(const_nHasProduction);
            this.m_bCloseCombat = this.GetBool(const_nCloseCombat);
            this.m_bNavalPort = this.GetBool(const_nNavalPort);
            // Fills the public m_bBase field, so code that reads m_bBase directly sees the value
            // of column 86 from the most recent PopulateRecord call.
            this.m_bBase = this.GetBool(const_nBase);
            this.m_bIndustry = this.GetBool(const_nIndustry);
            this.m_bUrban = this.GetBool(const_nUrban);
            this.m_bSynthetic = this.GetBool(const_nSynthetic);
            this.m_bContainer = this.GetBool(const_nContainer);
            this.m_bOnePerHex = this.GetBool(const_nOnePerHex);
            this.m_bStrategicNuke = this.GetBool(const_nStrategicNuke);
            this.m_bTacticalNuke = this.GetBool(const_nTacticalNuke);
            this.m_bMissileLaunchAuth = this.GetBool(const_nMissileLaunchAuth);
            this.m_bGuidedMissile = this.GetBool(const_nGuidedMissile);
            // The int columns 106, 107, 108 and 111 are read before the bools 101 to 103. Reading
            // out of column order is harmless, since none of these calls moves the current record.
            this.m_nMissilePlatform = this.GetInt(const_nMissilePlatform);
            this.m_nMissilePoints = this.GetInt(const_nMissilePoints);
            this.m_nKTYield = this.GetInt(const_nKTYield);
            this.m_nEntrenchmentBonus = this.GetInt(const_nEntrenchmentBonus);
            this.m_bNoBuild = this.GetBool(const_nNoBuild);
            this.m_bDefResearch = this.GetBool(const_nDefResearch);
            this.m_bNoResearch = this.GetBool(const_nNoResearch);
            // The last reads cover columns 117 to 121. Nothing past column 121 is copied.
            this.m_nGroundMoveCost = this.GetInt(const_nGroundMoveCost);
            this.m_nNavalMoveCost = this.GetInt(const_nNavalMoveCost);
            this.m_nSourceBitMask = this.GetInt(const_nSourceBitMask);
            this.m_nReqFacility1 = this.GetInt(const_nReqFacility1);
            this.m_nReqFacility2 = this.GetInt(const_nReqFacility2);
        }

        /// <summary>
        /// Each property returns or replaces the field filled by PopulateRecord. A setter changes
        /// only the in-memory field. It does not write back to the CSV text, and the next
        /// PopulateRecord call overwrites it.
        /// </summary>
        public int nUnitID
        {
            get
            {
                return this.m_nUnitID;
            }
            set
            {
                // Assigning nUnitID does not check that the new ID is unique. IsUnique does that
                // against the file and must be called separately.
                this.m_nUnitID = value;
            }
        }

        /// <summary>
        /// The getter may return null when PopulateRecord has not run, for example after the
        /// parameterless constructor.
        /// </summary>
        public string szUnitName
        {
            get
            {
                return this.m_szUnitName;
            }
            set
            {
                this.m_szUnitName = value;
            }
        }

        public int nUnitClass
        {
            get
            {
                return this.m_nUnitClass;
            }
            set
            {
                this.m_nUnitClass = value;
            }
        }

        public int nPicNumber
        {
            get
            {
                return this.m_nPicNumber;
            }
            set
            {
                this.m_nPicNumber = value;
            }
        }

        public int nTechLevel
        {
            get
            {
                return this.m_nTechLevel;
            }
            set
            {
                this.m_nTechLevel = value;
            }
        }

        /// <summary>
        /// Private, like nMarketAvail, nUpgradeTo, nReplacedBy and nRefitTo, so only members of
        /// this class can use it. Outside code cannot reach these values through UnitRecord's
        /// properties.
        /// </summary>
        private int nYearObsolete
        {
            get
            {
                return this.m_nYearObsolete;
            }
            set
            {
                this.m_nYearObsolete = value;
            }
        }

        private int nMarketAvail
        {
            get
            {
                return this.m_nMarketAvail;
            }
            set
            {
                this.m_nMarketAvail = value;
            }
        }

        public int nTargetType
        {
            get
            {
                return this.m_nTargetType;
            }
            set
            {
                this.m_nTargetType = value;
            }
        }

        public int nMoveType
        {
            get
            {
                return this.m_nMoveType;
            }
            set
            {
                this.m_nMoveType = value;
            }
        }

        public int nInitiative
        {
            get
            {
                return this.m_nInitiative;
            }
            set
            {
                this.m_nInitiative = value;
            }
        }

        public int nStealth
        {
            get
            {
                return this.m_nStealth;
            }
            set
            {
                this.m_nStealth = value;
            }
        }

        public int nCarrierCapacity
        {
            get
            {
                return this.m_nCarrierCapacity;
            }
            set
            {
                this.m_nCarrierCapacity = value;
            }
        }

        /// <summary>
        /// Returns the text of column 12 as read, with no parsing into a number.
        /// </summary>
        public string szRegionCode
        {
            get
            {
                return this.m_szRegionCode;
            }
            set
            {
                this.m_szRegionCode = value;
            }
        }

        public int nBattalionSize
        {
            get
            {
                return this.m_nBattalionSize;
            }
            set
            {
                this.m_nBattalionSize = value;
            }
        }

        public int nSquadCrew
        {
            get
            {
                return this.m_nSquadCrew;
            }
            set
            {
                this.m_nSquadCrew = value;
            }
        }

        /// <summary>
        /// Private. Column 15 is read into m_nUpgradeTo even though the element table flags the
        /// column as unused.
        /// </summary>
        private int nUpgradeTo
        {
            get
            {
                return this.m_nUpgradeTo;
            }
            set
            {
                this.m_nUpgradeTo = value;
            }
        }

        private int nReplacedBy
        {
            get
            {
                return this.m_nReplacedBy;
            }
            set
            {
                this.m_nReplacedBy = value;
            }
        }

        private int nRefitTo
        {
            get
            {
                return this.m_nRefitTo;
            }
            set
            {
                this.m_nRefitTo = value;
            }
        }

        public int nMoveSpeed
        {
            get
            {
                return this.m_nMoveSpeed;
            }
            set
            {
                this.m_nMoveSpeed = value;
            }
        }

        public int nMissileCapacity
        {
            get
            {
                return this.m_nMissileCapacity;
            }
            set
            {
                this.m_nMissileCapacity = value;
            }
        }

        public int nSpotType1
        {
            get
            {
                return this.m_nSpotType1;
            }
            set
            {
                this.m_nSpotType1 = value;
            }
        }

        public int nSpotType2
        {
            get
            {
                return this.m_nSpotType2;
            }
            set
            {
                this.m_nSpotType2 = value;
            }
        }

        public int nTechPrereq1
        {
            get
            {
                return this.m_nTechPrereq1;
            }
            set
            {
                this.m_nTechPrereq1 = value;
            }
        }

        public int nTechPrereq2
        {
            get
            {
                return this.m_nTechPrereq2;
            }
            set
            {
                this.m_nTechPrereq2 = value;
            }
        }

        /// <summary>
        /// The float properties return whatever GetFloat produced for their column. No rounding or
        /// range check is applied here.
        /// </summary>
        public float fDaysToBuild
        {
            get
            {
                return this.m_fDaysToBuild;
            }
            set
            {
                this.m_fDaysToBuild = value;
            }
        }

        public float fCostToBuild
        {
            get
            {
                return this.m_fCostToBuild;
            }
            set
            {
                this.m_fCostToBuild = value;
            }
        }

        public float fUraniumCost
        {
            get
            {
                return this.m_fUraniumCost;
            }
            set
            {
                this.m_fUraniumCost = value;
            }
        }

        public float fWeight
        {
            get
            {
                return this.m_fWeight;
            }
            set
            {
                this.m_fWeight = value;
            }
        }

        public float fSupplyLevel
        {
            get
            {
                return this.m_fSupplyLevel;
            }
            set
            {
                this.m_fSupplyLevel = value;
            }
        }

        public float fCargoCapacity
        {
            get
            {
                return this.m_fCargoCapacity;
            }
            set
            {
                this.m_fCargoCapacity = value;
            }
        }

        /// <summary>
        /// Unlike its float neighbours, this property is an int, matching the GetInt read of column
        /// 32.
        /// </summary>
        public int nMovementRange
        {
            get
            {
                return this.m_nMovementRange;
            }
            set
            {
                this.m_nMovementRange = value;
            }
        }

        public float fFuelCap
        {
            get
            {
                return this.m_fFuelCap;
            }
            set
            {
                this.m_fFuelCap = value;
            }
        }

        public float fCombatTime
        {
            get
            {
                return this.m_fCombatTime;
            }
            set
            {
                this.m_fCombatTime = value;
            }
        }

        public float fAmmoCapacity
        {
            get
            {
                return this.m_fAmmoCapacity;
            }
            set
            {
                this.m_fAmmoCapacity = value;
            }
        }

        public int nSoftAtt0
        {
            get
            {
                return this.m_nSoftAtt0;
            }
            set
            {
                this.m_nSoftAtt0 = value;
            }
        }

        public int nHardAtt1
        {
            get
            {
                return this.m_nHardAtt1;
            }
            set
            {
                this.m_nHardAtt1 = value;
            }
        }

        public int nFortAtt2
        {
            get
            {
                return this.m_nFortAtt2;
            }
            set
            {
                this.m_nFortAtt2 = value;
            }
        }

        public int nCloseAirAtt3
        {
            get
            {
                return this.m_nCloseAirAtt3;
            }
            set
            {
                this.m_nCloseAirAtt3 = value;
            }
        }

        public int nMidAirAtt4
        {
            get
            {
                return this.m_nMidAirAtt4;
            }
            set
            {
                this.m_nMidAirAtt4 = value;
            }
        }

        public int nHighAirAtt5
        {
            get
            {
                return this.m_nHighAirAtt5;
            }
            set
            {
                this.m_nHighAirAtt5 = value;
            }
        }

        public int nSurfaceAtt6
        {
            get
            {
                return this.m_nSurfaceAtt6;
            }
            set
            {
                this.m_nSurfaceAtt6 = value;
            }
        }

        public int nSubAtt7
        {
            get
            {
                return this.m_nSubAtt7;
            }
            set
            {
                this.m_nSubAtt7 = value;
            }
        }

        public int nCCAtt8
        {
            get
            {
                return this.m_nCCAtt8;
            }
            set
            {
                this.m_nCCAtt8 = value;
            }
        }

        public int nGroundDef0
        {
            get
            {
                return this.m_nGroundDef0;
            }
            set
            {
                this.m_nGroundDef0 = value;
            }
        }

        public int nAirDef1
        {
            get
            {
                return this.m_nAirDef1;
            }
            set
            {
                this.m_nAirDef1 = value;
            }
        }

        public int nIndirectDef2
        {
            get
            {
                return this.m_nIndirectDef2;
            }
            set
            {
                this.m_nIndirectDef2 = value;
            }
        }

        public int nCCDef3
        {
            get
            {
                return this.m_nCCDef3;
            }
            set
            {
                this.m_nCCDef3 = value;
            }
        }

        public int nLandAttrange0
        {
            get
            {
                return this.m_nLandAttrange0;
            }
            set
            {
                this.m_nLandAttrange0 = value;
            }
        }

        public int nAirAttrange1
        {
            get
            {
                return this.m_nAirAttrange1;
            }
            set
            {
                this.m_nAirAttrange1 = value;
            }
        }

        public int nSeaAttrange2
        {
            get
            {
                return this.m_nSeaAttrange2;
            }
            set
            {
                this.m_nSeaAttrange2 = value;
            }
        }

        public int nSubAttrange3
        {
            get
            {
                return this.m_nSubAttrange3;
            }
            set
            {
                this.m_nSubAttrange3 = value;
            }
        }

        /// <summary>
        /// Private, like bBallistic, bLimitedArc, bDirectDefenseOnly and the later bool properties
        /// from bStandOff to bOnePerHex, so these flags are readable only inside the class.
        /// </summary>
        private bool bUpgrade
        {
            get
            {
                return this.m_bUpgrade;
            }
            set
            {
                this.m_bUpgrade = value;
            }
        }

        public bool bMissileUnit
        {
            get
            {
                return this.m_bMissileUnit;
            }
            set
            {
                this.m_bMissileUnit = value;
            }
        }

        public bool bIndirect
        {
            get
            {
                return this.m_bIndirect;
            }
            set
            {
                this.m_bIndirect = value;
            }
        }

        private bool bBallistic
        {
            get
            {
                return this.m_bBallistic;
            }
            set
            {
                this.m_bBallistic = value;
            }
        }

        public bool bNBCProtected
        {
            get
            {
                return this.m_bNBCProtected;
            }
            set
            {
                this.m_bNBCProtected = value;
            }
        }

        private bool bLimitedArc
        {
            get
            {
                return this.m_bLimitedArc;
            }
            set
            {
                this.m_bLimitedArc = value;
            }
        }

        public bool bAirCarrier
        {
            get
            {
                return this.m_bAirCarrier;
            }
            set
            {
                this.m_bAirCarrier = value;
            }
        }

        private bool bDirectDefenseOnly
        {
            get
            {
                return this.m_bDirectDefenseOnly;
            }
            set
            {
                this.m_bDirectDefenseOnly = value;
            }
        }

        public bool bECMunit
        {
            get
            {
                return this.m_bECMunit;
            }
            set
            {
                this.m_bECMunit = value;
            }
        }

        public bool bRiverCrossing
        {
            get
            {
                return this.m_bRiverCrossing;
            }
            set
            {
                this.m_bRiverCrossing = value;
            }
        }

        public bool bAirDrop
        {
            get
            {
                return this.m_bAirDrop;
            }
            set
            {
                this.m_bAirDrop = value;
            }
        }

        public bool bAirTanker
        {
            get
            {
                return this.m_bAirTanker;
            }
            set
            {
                this.m_bAirTanker = value;
            }
        }

        public bool bAirRefuelable
        {
            get
            {
                return this.m_bAirRefuelable;
            }
            set
            {
                this.m_bAirRefuelable = value;
            }
        }

        public bool bUseShortDeck
        {
            get
            {
                return this.m_bUseShortDeck;
            }
            set
            {
                this.m_bUseShortDeck = value;
            }
        }

        public bool bUseLongDeck
        {
            get
            {
                return this.m_bUseLongDeck;
            }
            set
            {
                this.m_bUseLongDeck = value;
            }
        }

        public bool bAmphibunit
        {
            get
            {
                return this.m_bAmphibunit;
            }
            set
            {
                this.m_bAmphibunit = value;
            }
        }

        /// <summary>
        /// Returns the column 75 value loaded by PopulateRecord.
        /// </summary>
        public bool bBridging
        {
            get
            {
                return this.m_bBridging;
            }
            set
            {
                this.m_bBridging = value;
            }
        }

        public bool bDemolition
        {
            get
            {
                return this.m_bDemolition;
            }
            set
            {
                this.m_bDemolition = value;
            }
        }

        public bool bEngineer
        {
            get
            {
                return this.m_bEngineer;
            }
            set
            {
                this.m_bEngineer = value;
            }
        }

        public bool bDockToUnload
        {
            get
            {
                return this.m_bDockToUnload;
            }
            set
            {
                this.m_bDockToUnload = value;
            }
        }

        private bool bStandOff
        {
            get
            {
                return this.m_bStandOff;
            }
            set
            {
                this.m_bStandOff = value;
            }
        }

        private bool bMoveFirePenalty
        {
            get
            {
                return this.m_bMoveFirePenalty;
            }
            set
            {
                this.m_bMoveFirePenalty = value;
            }
        }

        private bool bNoLandCap
        {
            get
            {
                return this.m_bNoLandCap;
            }
            set
            {
                this.m_bNoLandCap = value;
            }
        }

        private bool bHasProduction
        {
            get
            {
                return this.m_bHasProduction;
            }
            set
            {
                this.m_bHasProduction = value;
            }
        }

        private bool bCloseCombat
        {
            get
            {
                return this.m_bCloseCombat;
            }
            set
            {
                this.m_bCloseCombat = value;
            }
        }

        private bool bNavalPort
        {
            get
            {
                return this.m_bNavalPort;
            }
            set
            {
                this.m_bNavalPort = value;
            }
        }

        /// <summary>
        /// Private wrapper over the public m_bBase field. Outside code uses the field, while code
        /// in this class can use either.
        /// </summary>
        private bool bBase
        {
            get
            {
                return this.m_bBase;
            }
            set
            {
                this.m_bBase = value;
            }
        }

        /// <summary>
        /// Wraps the public m_bIndustry field, read from column 87.
        /// </summary>
        private bool bIndustry
        {
            get
            {
                return this.m_bIndustry;
            }
            set
            {
                this.m_bIndustry = value;
            }
        }

        /// <summary>
        /// Wraps the public m_bUrban field, read from column 88.
        /// </summary>
        private bool bUrban
        {
            get
            {
                return this.m_bUrban;
            }
            set
            {
                this.m_bUrban = value;
            }
        }

        private bool bSynthetic
        {
            get
            {
                return this.m_bSynthetic;
            }
            set
            {
                this.m_bSynthetic = value;
            }
        }

        private bool bContainer
        {
            get
            {
                return this.m_bContainer;
            }
            set
            {
                this.m_bContainer = value;
            }
        }

        private bool bOnePerHex
        {
            get
            {
                return this.m_bOnePerHex;
            }
            set
            {
                this.m_bOnePerHex = value;
            }
        }

        /// <summary>
        /// The two nuke flags come from columns 97 and 98, and both are public, as are their column
        /// constants.
        /// </summary>
        public bool bStrategicNuke
        {
            get
            {
                return this.m_bStrategicNuke;
            }
            set
            {
                this.m_bStrategicNuke = value;
            }
        }

        public bool bTacticalNuke
        {
            get
            {
                return this.m_bTacticalNuke;
            }
            set
            {
                this.m_bTacticalNuke = value;
            }
        }

        public bool bMissileLaunchAuth
        {
            get
            {
                return this.m_bMissileLaunchAuth;
            }
            set
            {
                this.m_bMissileLaunchAuth = value;
            }
        }

        public bool bGuidedMissile
        {
            get
            {
                return this.m_bGuidedMissile;
            }
            set
            {
                this.m_bGuidedMissile = value;
            }
        }

        public bool bNoBuild
        {
            get
            {
                return this.m_bNoBuild;
            }
            set
            {
                this.m_bNoBuild = value;
            }
        }

        public bool bDefResearch
        {
            get
            {
                return this.m_bDefResearch;
            }
            set
            {
                this.m_bDefResearch = value;
            }
        }

        public bool bNoResearch
        {
            get
            {
                return this.m_bNoResearch;
            }
            set
            {
                this.m_bNoResearch = value;
            }
        }

        /// <summary>
        /// Holds the int from column 106, whose constant is public.
        /// </summary>
        public int nMissilePlatform
        {
            get
            {
                return this.m_nMissilePlatform;
            }
            set
            {
                this.m_nMissilePlatform = value;
            }
        }

        public int nMissilePoints
        {
            get
            {
                return this.m_nMissilePoints;
            }
            set
            {
                this.m_nMissilePoints = value;
            }
        }

        public int nKTYield
        {
            get
            {
                return this.m_nKTYield;
            }
            set
            {
                this.m_nKTYield = value;
            }
        }

        /// <summary>
        /// Column 111 comes right after the unused26 placeholder at 110.
        /// </summary>
        public int nEntrenchmentBonus
        {
            get
            {
                return this.m_nEntrenchmentBonus;
            }
            set
            {
                this.m_nEntrenchmentBonus = value;
            }
        }

        public int nGroundMoveCost
        {
            get
            {
                return this.m_nGroundMoveCost;
            }
            set
            {
                this.m_nGroundMoveCost = value;
            }
        }

        public int nNavalMoveCost
        {
            get
            {
                return this.m_nNavalMoveCost;
            }
            set
            {
                this.m_nNavalMoveCost = value;
            }
        }

        /// <summary>
        /// Returns the column 119 int unchanged. No masking is done here.
        /// </summary>
        public int nSourceBitMask
        {
            get
            {
                return this.m_nSourceBitMask;
            }
            set
            {
                this.m_nSourceBitMask = value;
            }
        }

        public int nReqFacility1
        {
            get
            {
                return this.m_nReqFacility1;
            }
            set
            {
                this.m_nReqFacility1 = value;
            }
        }

        /// <summary>
        /// The last property and the last column PopulateRecord reads (121).
        /// </summary>
        public int nReqFacility2
        {
            get
            {
                return this.m_nReqFacility2;
            }
            set
            {
                this.m_nReqFacility2 = value;
            }
        }

        /// <summary>
        /// The elements that the browser names: the ID, the name, the class (its field and its
        /// editor row) and the editor row that lets '*' through.
        /// </summary>
        public enum UnitElements
        {
            /// <summary>
            /// Each member reuses a column constant, so its integer value is the column index and
            /// can index the element table directly.
            /// </summary>
            eID = const_nUnitID,
            eName = const_nUnitName,
            eType = const_nUnitClass,
            /// <summary>
            /// A literal rather than a column constant. In the element table, index 11 is the
            /// Carrier Capacity entry.
            /// </summary>
            eRestricted = 11
        }

        /// <summary>
        /// The type a UnitElement declares for its column. The numeric values run from 0 (eNone) to
        /// 4 (eBool) in declaration order.
        /// </summary>
        public enum eDatatype
        {
            /// <summary>
            /// Used for the placeholder columns. Being 0, it is also the DataType of a default
            /// UnitElement.
            /// </summary>
            eNone,
            eString,
            eInt,
            eFloat,
            eBool
        }

        /// <summary>
        /// Describes one column: its header text, its data type and whether it is flagged unused.
        /// The fields are set only by the constructor and exposed only through getters, so an
        /// element cannot change after it is built.
        /// </summary>
        public struct UnitElement
        {
            private string m_sColumnHeader;
            private UnitRecord.eDatatype m_eDT;
            /// <summary>
            /// Only a flag carried for the column table. PopulateRecord does not consult it.
            /// </summary>
            private bool m_bUnused;
            public UnitElement(string sColumnHeader, UnitRecord.eDatatype eDT, bool bUnused)
            {
                this.m_sColumnHeader = sColumnHeader;
                this.m_eDT = eDT;
                this.m_bUnused = bUnused;
            }

            /// <summary>
            /// True for the placeholder columns and for some named columns such as Picture Number
            /// and Base.
            /// </summary>
            public bool bUnused
            {
                get
                {
                    return this.m_bUnused;
                }
            }
            /// <summary>
            /// Returns the column header. A default-constructed UnitElement has a null header, so
            /// this returns null for it.
            /// </summary>
            public override string ToString()
            {
                return this.m_sColumnHeader;
            }

            /// <summary>
            /// Returns the type passed to the constructor. eNone marks a column with no declared
            /// type.
            /// </summary>
            public UnitRecord.eDatatype DataType
            {
                get
                {
                    return this.m_eDT;
                }
            }
        }
    }
}
