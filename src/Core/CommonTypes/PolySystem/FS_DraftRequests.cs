/*
 * Numbered keys for draft request settings. Every value is explicit and the numbering has gaps:
 * nothing at 0 to 2, 4 to 10, 22, 24 to 26, 28, 41 or 43. A new member needs an unused number,
 * because reusing one would make two names alias the same value.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [Serializable]
    public enum FS_DraftRequests
    {
        SCH_SORTBY = 3,
        SCH_STATTYPE = 11,
        SCH_SEGMENTS = 12,
        SCH_STATSEGMENTS = 13,
        SCH_USE_CODES = 14,
        SCH_TIME_FRAMES = 15,
        SCH_SELECT_CONSSET = 16,
        SCH_SELECT_CONSCODES = 17,
        SCH_SELECTED_SCODES = 18,
        SCH_SELECTED_GENDERS = 19,
        SCH_HRSOROCCR = 20,
        SCH_SHOW_ALL = 21,
        SCH_DEFAULT_NUM = 23,
        SCH_SHOWSTAT = 27,
        SCH_SELECTED_SUBSETS=29,
        SCH_SCODES_ORDERING=30,
        SCH_NT_CONSSET = 31,
        SCH_NT_CONSCODES = 32,
        SCH_SORTTOTAL=33,
        SCH_SHOWZEROTOTAL=34,
        SCH_NOTECODES = 35,
        SCH_SHOWSHIFTS=36,
        SCH_SHIFTS=37,
        SCH_SHIFTCALC=38,
        SCH_STAT_SKILL_CODES=39,
        SCH_STFGAPS=40,

        SCH_SG_CONSCODES=42,
        SCH_TOTFTE=44,
        SCH_NOTES=45,
    }
}
