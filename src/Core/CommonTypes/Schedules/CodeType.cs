/*
 * Holds a schedule code and an ID that orders it, and Compare sorts codes by ascending ID.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    public class CodeType : PolyObject, IComparer<CodeType>
    {
        public CodeType(string code)
        {
            Code = code;
            // A code missing from the list gets IndexOf's -1, so it sorts before every listed
            // code.
            ID = ScheduleCodeTypes.Types.ToList().IndexOf(Code);
        }

        public CodeType(int id, string code)
        {
            Code = code;
            ID =  id;
        }

        public CodeType()
        {

        }

        public int Compare(CodeType x, CodeType y)
        {
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }

            if (y == null)
            {
                throw new ArgumentNullException("y");
            }

            // For example, IDs 2 and 5 give -3, so x sorts first.
            return x.ID - y.ID;
        }
    }
}
