/*
 * Passes GameRecord the path, a tag string and an element count of sixteen, and names the
 * movement-type codes as integer constants.
 */
namespace SR2020
{
    public class MovementTypesFile : GameRecord
    {
        // Movement types for entities
        const int constnUnmounted = 0, constnWheel = 1, constnHalfTrack = 2, constnTracked = 3, constnTowed = 4, constnVariable = 5, constnMech = 6,
                           constnNaval = 10, constnCloseAir = 12, constnAmphib = 14, constnSupply = 15, constnMaxElements = 16;
        /// <summary>
        /// Only these two codes are visible outside the class.
        /// </summary>
        public const int constnHover = 7, constnMissionAir = 13;
        const string constsTag = "milmove";
        public MovementTypesFile(string sPathname) : base(constnMaxElements, sPathname, constsTag)
        {       
        }
    }
}
