/*
 * Carries validation settings as plain get/set properties with no logic of its own, so whatever
 * code reads the attribute decides how each pattern and message applies.
 */
using System;

namespace PelsaVik.Core.CommonTypes.CustomAttributes
{
    public sealed class ValidationAttribute : Attribute
    {
        public String Format { get; set; }
        public string AllowCharsPattern { get; set; }
        public string FormatPattern{ get; set; }
        public string LengthPattern { get; set; }
        public string LengthPatternNotMatchMessage { get; set; }
        public string FormatPatternNotMatchMessage { get; set; }
        public bool NotOnlySpacePattern { get; set; }

    }
}
